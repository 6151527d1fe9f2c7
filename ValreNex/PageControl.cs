/*
 * Renders a pager for ASP.NET Web Forms: a summary line, first, previous, numbered, next and last
 * page links, a page drop-down, and a box that jumps to a typed page number. Every setting lives
 * in ViewState with a fallback default, so values set by Bind survive postbacks. At render time a
 * zero PageCount is first worked out from Count and PageSize. Every link and option is built by
 * stripping the page parameter from PageUrl and appending "name=number". Render then writes a
 * script block after the control whose function names use UniqueID, so the box's key and button
 * handlers can reach it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ValreNex
{
    /// <summary>
    /// A WebControl whose whole output comes from RenderContents and Render; it keeps no fields,
    /// only ViewState entries read back through the properties below.
    /// </summary>
    [DefaultProperty("PageIndex")]
    [ToolboxData("<{0}:PageControl runat=server></{0}:PageControl>")]
    public class PageControl:WebControl
    {
        #region 控制属性 
        /// <summary>
        /// Rows per page, used only to work out PageCount when PageCount is 0; falls back to 5 when
        /// nothing was stored.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("5")]
        [Localizable(true)]
        [Description("每页条数")]
        [Category("数据")]
        public int PageSize
        {
            get
            {
                if( this.ViewState["PageSize"] == null )
                {
                    return 5;
                }
                else
                {
                    return Convert.ToInt32(this.ViewState["PageSize"]);
                }
            }
            set
            {
                // Zero and negative sizes are ignored, which keeps the division in RenderContents
                // from ever dividing by zero.
                if (value>0)
                    this.ViewState["PageSize"] = value;
            }
        }

        /// <summary>
        /// The 1-based current page; falls back to 1 when nothing was stored.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("1")]
        [Localizable(true)]
        [Description("当前页码")]
        [Category("数据")]
        public int PageIndex
        {
            get
            {
                if( this.ViewState["PageIndex"] == null )
                {
                    return 1;
                }
                else
                {
                    return Convert.ToInt32(this.ViewState["PageIndex"]);
                }
            }
            set
            {
                // While PageCount is 0 (not yet computed) any value is stored, even zero or
                // negative. Otherwise only 1..PageCount is accepted. This is why Bind sets
                // PageCount before PageIndex.
                if( PageCount == 0 || (value >= 1 && value <= PageCount))
                {
                    this.ViewState["PageIndex"] = value; 
                }
            }
        }

        /// <summary>
        /// Total pages; 0 means RenderContents computes it from Count and PageSize and writes the
        /// result back here. Falls back to 1 when nothing was stored.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("1")]
        [Localizable(true)]
        [Description("总页数,设为0则由系统自动计算")]
        [Category("数据")]
        public int PageCount
        {
            get
            {
                if( this.ViewState["PageCount"] == null )
                {
                    return 1;
                }
                else
                {
                    return Convert.ToInt32(this.ViewState["PageCount"]);
                }
            }
            set
            {
                if (value >= 0)
                    this.ViewState["PageCount"] = value;
            }
        }

        /// <summary>
        /// Total records; 0 switches rendering to NoCountString alone. Falls back to 1 when nothing
        /// was stored, so an unbound control still renders one page.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("1")]
        [Localizable(true)]
        [Description("数据总条数")]
        [Category("数据")]
        public int Count
        {
            get
            {
                if( this.ViewState["Count"] == null )
                {
                    return 1;
                }
                else
                {
                    return Convert.ToInt32(this.ViewState["Count"]);
                }
            }
            // Negative counts are ignored and the previous value stays.
            set
            {
                if (value >= 0)
                    this.ViewState["Count"] = value;
            }
        }

        /// <summary>
        /// Query-string name that carries the page number in every generated URL. It is matched
        /// case-insensitively when the old value is stripped from PageUrl.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("page")]
        [Localizable(true)]
        [Description("页码参数")]
        [Category("数据")]
        public string PageIndexParameter
        {
            get
            {
                if( this.ViewState["PageIndexParameter"] == null )
                {
                    return "page";
                }
                else
                {
                    return (string)this.ViewState["PageIndexParameter"];
                }
            }
            set
            {
                // A null or blank name would produce links like "?=3", so it is ignored and the
                // previous name stays.
                if (value != null && value.Trim() != "")
                    this.ViewState["PageIndexParameter"] = value ;
            }
        }

        /// <summary>
        /// Base URL for all links; an empty value yields links that are only a query string such as
        /// "?page=2". Bind fills it from the current request when it is given none.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("当前页Url")]
        [Localizable(true)]
        [Description("页Url")]
        [Category("数据")]
        public string  PageUrl
        {
            get
            {
                if( this.ViewState["PageUrl"] == null )
                {
                    return "";
                }
                else
                {
                    return (string)this.ViewState["PageUrl"];
                }
            }
            set
            {
               this.ViewState["PageUrl"] = value ;

            }
        }

        /// <summary>
        /// The five Show… switches each default to true and are read back with a direct bool cast.
        /// Each one only controls whether RenderContents emits the matching part.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示基本信息")]
        [Category("外观")]
        public bool ShowBasicInfo
        {
            get
            {
                if( this.ViewState["ShowBasicInfo"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowBasicInfo"];
                }
            }
            set
            {
                this.ViewState["ShowBasicInfo"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示首页")]
        [Category("外观")]
        public bool ShowFirstPageUrl
        {
            get
            {
                if( this.ViewState["ShowFirstPageUrl"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowFirstPageUrl"];
                }
            }
            set
            {
                this.ViewState["ShowFirstPageUrl"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示上一页")]
        [Category("外观")]
        public bool ShowPreviousPageUrl
        {
            get
            {
                if( this.ViewState["ShowPreviousPageUrl"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowPreviousPageUrl"];
                }
            }
            set
            {
                this.ViewState["ShowPreviousPageUrl"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示下一页")]
        [Category("外观")]
        public bool ShowNextPageUrl
        {
            get
            {
                if( this.ViewState["ShowNextPageUrl"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowNextPageUrl"];
                }
            }
            set
            {
                this.ViewState["ShowNextPageUrl"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示最后一页")]
        [Category("外观")]
        public bool ShowLastPageUrl
        {
            get
            {
                if( this.ViewState["ShowLastPageUrl"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowLastPageUrl"];
                }
            }
            set
            {
                this.ViewState["ShowLastPageUrl"] = value;
            }
        }

        /// <summary>
        /// Radius of the numbered-link window around the current page; 0 lists every page. Falls
        /// back to 5 when nothing was stored.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("0")]
        [Localizable(true)]
        [Description("显示相邻几页,0为全部显示")]
        [Category("数据")]
        public int NearPageCount
        {
            get
            {
                if( this.ViewState["NearPageCount"] == null )
                {
                    return 5;
                }
                else
                {
                    // The stored value is unboxed with a direct int cast, which holds because only
                    // the setter writes it. Any negative value would still read back as 0.
                    int count = (int)this.ViewState["NearPageCount"];
                    if (count < 0)
                        return 0;
                    else
                        return count;
                }
            }
            set
            {
                if (value >= 0)
                    this.ViewState["NearPageCount"] = value;
            }
        }


       
        /// <summary>
        /// Summary format: {0} is PageIndex, {1} is PageCount and {2} is Count, passed in that
        /// order by RenderContents.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("第{0}页/共{1}页,共{2}条记录")]
        [Localizable(true)]
        [Description("基本信息显示方式")]
        [Category("外观")]
        public string BasicInfoFormat
        {
            get
            {
                if( this.ViewState["BasicInfoFormat"] == null )
                {
                    return "第{0}页/共{1}页,共{2}条记录";
                }
                else
                {
                    return (string)this.ViewState["BasicInfoFormat"];
                }
            }
            set
            {
                this.ViewState["BasicInfoFormat"] = value;
            }
        }

        /// <summary>
        /// Format for a page number, where {0} is the number. It is used for link text and
        /// drop-down options, but not for the current page in the numbered list, which is written
        /// bare.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("{0}")]
        [Localizable(true)]
        [Description("数字页显示方式")]
        [Category("外观")]
        public string PageInfoFormat
        {
            get
            {
                if( this.ViewState["PageInfoFormat"] == null )
                {
                    return "{0}";
                }
                else
                {
                    return (string)this.ViewState["PageInfoFormat"];
                }
            }
            set
            {
                this.ViewState["PageInfoFormat"] = value;
            }
        }

        /// <summary>
        /// The only text rendered when Count is 0.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("未找到任何记录！")]
        [Localizable(true)]
        [Description("无记录时显示的文字")]
        [Category("外观")]
        public string NoCountString
        {
            get
            {
                if( this.ViewState["NoCountString"] == null )
                {
                    return "未找到任何记录！";
                }
                else
                {
                    return (string)this.ViewState["NoCountString"];
                }
            }
            set
            {
                this.ViewState["NoCountString"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示下拉框")]
        [Category("外观")]
        public bool ShowDropDownList
        {
            get
            {
                if( this.ViewState["ShowDropDownList"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowDropDownList"];
                }
            }
            set
            {
                this.ViewState["ShowDropDownList"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("是否显示文本框")]
        [Category("外观")]
        public bool ShowTextBox
        {
            get
            {
                if( this.ViewState["ShowTextBox"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowTextBox"];
                }
            }
            set
            {
                this.ViewState["ShowTextBox"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("转到")]
        [Localizable(true)]
        [Description("转到第几页的按钮上的文本")]
        [Category("外观")]
        public string ButtonText
        {
            get
            {
                if( this.ViewState["ButtonText"] == null )
                {
                    return "转到";
                }
                else
                {
                    return (string)this.ViewState["ButtonText"];
                }
            }
            set
            {
                this.ViewState["ButtonText"] = value;
            }
        } 

        /// <summary>
        /// When true, GetScript adds a range check with an alert before navigating; when false the
        /// typed value is used as is.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("true")]
        [Localizable(true)]
        [Description("未填入数字时，是否提示")]
        [Category("外观")]
        public bool ShowPrompt
        {
            get
            {
                if( this.ViewState["ShowPrompt"] == null )
                {
                    return true;
                }
                else
                {
                    return (bool)this.ViewState["ShowPrompt"];
                }
            }
            set
            {
                this.ViewState["ShowPrompt"] = value;
            }
        }

        /// <summary>
        /// Alert text; it goes through JsStringEncode, so quotes or angle brackets in it cannot end
        /// the script string.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("请输入正确的页码！")]
        [Localizable(true)]
        [Description("填写错误时提示的内容")]
        [Category("外观")]
        public string PromptText
        {
            get
            {
                if( this.ViewState["PromptText"] == null )
                {
                    return "请输入正确的页码！";
                }
                else
                {
                    return (string)this.ViewState["PromptText"];
                }
            }
            set
            {
                this.ViewState["PromptText"] = value;
            }
        }

        /// <summary>
        /// The four link captions are written as raw HTML by WritePageUrl, not encoded.
        /// </summary>
        [Bindable(true)]
        [DefaultValue("首页")]
        [Localizable(true)]
        [Description("第一页显示的文本")]
        [Category("外观")]
        public string FirstPageText
        {
            get
            {
                if( this.ViewState["FirstPageText"] == null )
                {
                    return "首页";
                }
                else
                {
                    return (string)this.ViewState["FirstPageText"];
                }
            }
            set
            {
                this.ViewState["FirstPageText"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("上一页")]
        [Localizable(true)]
        [Description("上一页显示的文本")]
        [Category("外观")]
        public string PreviousPageText
        {
            get
            {
                if( this.ViewState["PreviousPageText"] == null )
                {
                    return "上一页";
                }
                else
                {
                    return (string)this.ViewState["PreviousPageText"];
                }
            }
            set
            {
                this.ViewState["PreviousPageText"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("下一页")]
        [Localizable(true)]
        [Description("下一页显示的文本")]
        [Category("外观")]
        public string NextPageText
        {
            get
            {
                if( this.ViewState["NextPageText"] == null )
                {
                    return "下一页";
                }
                else
                {
                    return (string)this.ViewState["NextPageText"];
                }
            }
            set
            {
                this.ViewState["NextPageText"] = value;
            }
        }

        [Bindable(true)]
        [DefaultValue("末页")]
        [Localizable(true)]
        [Description("末页显示的文本")]
        [Category("外观")]
        public string LastPageText
        {
            get
            {
                if (this.ViewState["LastPageText"] == null)
                {
                    return "末页";
                }
                else
                {
                    return (string)this.ViewState["LastPageText"];
                }
            }
            set
            {
                this.ViewState["LastPageText"] = value;
            }
        }
        #endregion

        #region 呈现
        /// <summary>
        /// Writes the inner HTML in this order: summary, first, previous, numbered links, next,
        /// last, drop-down, then the jump box. Each part is followed by a non-breaking space.
        /// PageCount is settled first because every later part depends on it.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter output)
        {
            if( this.Count > 0 )
            {
                if( this.PageCount == 0 )
                {
                    // Ceiling division without floating point: Count 23, PageSize 5 gives 22/5+1 =
                    // 5 pages; Count 20 gives 19/5+1 = 4. The result is saved to ViewState, so
                    // GetScript and later postbacks see it too.
                    this.PageCount = (this.Count-1) / this.PageSize+1;
                }
                if( this.ShowBasicInfo == true )
                {
                    output.Write(string.Format(this.BasicInfoFormat,this.PageIndex,this.PageCount,this.Count));
                    output.Write("&nbsp;");
                }

                if( this.ShowFirstPageUrl == true )
                {
                    // The previous, next and last calls below pass indexes that can fall outside
                    // 1..PageCount. WritePageUrl clamps them, so on page 1 "previous" still
                    // renders, pointing at page 1.
                    this.WritePageUrl(output,1,this.FirstPageText);
                    output.Write("&nbsp;");
                }
                if (this.ShowPreviousPageUrl == true)
                {
                    this.WritePageUrl(output, this.PageIndex-1, this.PreviousPageText);
                    output.Write("&nbsp;");
                }
                
                // Window of 0 means one entry per page; the current page is plain text so it is
                // not clickable.
                if( this.NearPageCount == 0 )
                {
                    for( int i =1;i<=PageCount;i++ )
                    {
                        if( i != this.PageIndex )
                        {
                            this.WritePageUrl(output,i,string.Format(this.PageInfoFormat,i));
                        }
                        else
                        {
                            output.Write(i);
                        }

                        output.Write("&nbsp;");
                    }
                }
                else
                {
                    // The window runs from PageIndex-N to PageIndex+N, for 2N+1 candidates. With
                    // PageIndex 3, N 5 and PageCount 6, i goes from -2 to 8 and the range check
                    // below keeps 1..6.
                    for( int i = this.PageIndex - this.NearPageCount;i <= this.PageIndex + this.NearPageCount ;i++ )
                    {
                        if( i >= 1 && i <= this.PageCount)
                        {
                            if( i != this.PageIndex )
                            {
                                this.WritePageUrl(output,i,string.Format(this.PageInfoFormat,i));
                            }
                            else
                            {
                                output.Write(i);
                            }
                           
                            output.Write("&nbsp;");
                        }
                        

                    }
                }
                if (this.ShowNextPageUrl == true)
                {
                    this.WritePageUrl(output, this.PageIndex + 1, this.NextPageText);
                    output.Write("&nbsp;");
                }
                if (this.ShowLastPageUrl == true)
                {
                    this.WritePageUrl(output, this.PageCount, this.LastPageText);
                    output.Write("&nbsp;");
                }

                if( this.ShowDropDownList == true )
                {
                    // Each option's value is a complete URL, so the onchange handler navigates by
                    // assigning it to location.href.
                    output.AddAttribute(HtmlTextWriterAttribute.Onchange,"javascript:location.href=this.value;");
                    output.RenderBeginTag(HtmlTextWriterTag.Select);
                    for( int i = 1; i <= this.PageCount ; i++ )
                    {
                        // Attributes added before RenderBeginTag attach to that tag, so value and
                        // selected must be added inside the loop for each option.
                        output.AddAttribute(HtmlTextWriterAttribute.Value,
                            ReplaceParamentFromUrl(this.PageUrl, PageIndexParameter) + this.PageIndexParameter + "=" + i.ToString());
                        if( i == this.PageIndex )
                        {
                            output.AddAttribute(HtmlTextWriterAttribute.Selected,"selected");
                        }
                        output.RenderBeginTag(HtmlTextWriterTag.Option);
                        output.Write(string.Format(this.PageInfoFormat,i));
                        output.RenderEndTag();
                    }
                    output.RenderEndTag();
                    output.Write("&nbsp;");
                }

                if( ShowTextBox == true )
                {
                    // The id and the handler names are prefixed with UniqueID to match the
                    // functions GetScript emits. This keeps several pagers on one page from
                    // clashing.
                    output.AddAttribute(HtmlTextWriterAttribute.Id,
                        this.UniqueID + "txtPageIndex" );
                    output.AddAttribute(HtmlTextWriterAttribute.Type,"text");
                    output.AddAttribute(HtmlTextWriterAttribute.Value,this.PageIndex.ToString());
                    output.AddAttribute("onkeypress",this.UniqueID+"IsNumber()");
                    output.AddStyleAttribute(HtmlTextWriterStyle.Width,"30px");
                    output.RenderBeginTag(HtmlTextWriterTag.Input);
                    output.RenderEndTag();
                    output.AddAttribute(HtmlTextWriterAttribute.Type,"button");
                    output.AddAttribute(HtmlTextWriterAttribute.Value,this.ButtonText);
                    // The button calls the same GoPage function the Enter key triggers in
                    // IsNumber.
                    output.AddAttribute(HtmlTextWriterAttribute.Onclick,this.UniqueID + "GoPage()");
                    output.RenderBeginTag(HtmlTextWriterTag.Input);
                    output.RenderEndTag();
                }
            }
            else
            {
                // Zero records: nothing else is rendered, and Render also skips the script.
                output.Write(this.NoCountString);
            }
        }

        /// <summary>
        /// Writes one anchor to PageUrl with the page parameter set to pageIndex, after clamping
        /// pageIndex into 1..PageCount. For example, 0 becomes 1, and 6 with PageCount 5 becomes 5.
        /// </summary>
        private void WritePageUrl(HtmlTextWriter writer, int pageIndex,string Descn )
        {
            if (pageIndex < 1)
                pageIndex = 1;
            if (pageIndex > this.PageCount)
                pageIndex = this.PageCount;
            // ReplaceParamentFromUrl returns the URL ending in "?" or "&", so appending
            // "name=value" always yields a well-formed query.
            writer.AddAttribute(HtmlTextWriterAttribute.Href, 
                ReplaceParamentFromUrl( this.PageUrl , PageIndexParameter )
                + this.PageIndexParameter + "="
                + pageIndex.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.Write(Descn);
            writer.RenderEndTag();
        }

        /// <summary>
        /// base.Render runs RenderContents first, so PageCount is already computed when GetScript
        /// embeds it. The script is written after the control's closing tag.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
            // Same condition under which RenderContents emits the text box; the script is only
            // useful to that box.
            if( this.ShowTextBox == true && this.Count > 0 )
            {
                writer.WriteLine(this.GetScript());
            }
        }


        /// <summary>
        /// Builds two functions named from UniqueID. IsNumber filters key presses in the box and
        /// calls GoPage on Enter. GoPage reads the box and navigates to the cleaned PageUrl with
        /// the typed page appended.
        /// </summary>
        protected string GetScript()
        {
            System.Text.StringBuilder mString = new StringBuilder();
            mString.AppendLine("<script type=\"text/javascript\">");
            mString.AppendLine(string.Format("function {0}IsNumber()",this.UniqueID));
            mString.AppendLine("{");
            // Key codes 48–57 are the digits, 46 is '.', and 13 is Enter; any other key has its
            // code cleared so it is not typed.
            mString.AppendLine("    if((event.keyCode>57||event.keyCode<48)&&event.keyCode!=46&&event.keyCode!=13)");
            mString.AppendLine("          event.keyCode=0;");
            mString.AppendLine("    if(event.keyCode==13)");
            mString.AppendLine(string.Format("          {0}GoPage();",this.UniqueID));

            mString.AppendLine("}");

            mString.AppendLine(string.Format("function {0}GoPage()",this.UniqueID));
            mString.AppendLine("{");
            mString.AppendLine(string.Format("    var pageIndex=document.getElementById(\"{0}txtPageIndex\").value;",this.UniqueID));
            if( ShowPrompt == true )
            {
                // PageCount is fixed into the script at render time. JavaScript coerces the typed
                // string to a number for the comparisons, and an empty box is caught by the first
                // test.
                mString.AppendLine(string.Format("    if(pageIndex==\"\" || pageIndex<1 || pageIndex>{0})",this.PageCount));
                mString.AppendLine(string.Format("        alert(\"{0}\");",JsStringEncode(this.PromptText)));
                mString.AppendLine("    else");
            }
            // The URL and parameter name are JS-escaped because they are placed inside a
            // double-quoted string literal; the typed page number is appended at run time.
            mString.AppendLine(string.Format("        location=\"{0}{1}=\"+pageIndex;",
               JsStringEncode(ReplaceParamentFromUrl( this.PageUrl,PageIndexParameter)),JsStringEncode(PageIndexParameter)));
            mString.AppendLine("}");
            mString.AppendLine("</script>");
            return mString.ToString();
        }

        private static string JsStringEncode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Escaping '<' and '>' also keeps a value containing "</script>" from closing the
                // surrounding script block.
                if (c < 0x20 || c == '\\' || c == '"' || c == '\'' || c == '<' || c == '>' || c == '&'
                    || c == '\u2028' || c == '\u2029')
                {
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

    

        /// <summary>
        /// Sets all paging state in one call. Count, PageSize and PageCount must come before
        /// PageIndex, because the PageIndex setter checks against PageCount. Invalid values are
        /// dropped by each setter and the old ViewState value stays.
        /// </summary>
        public void Bind(int pageIndex,int pageSize,int count,int pageCount, string pageUrl, string pageIndexParameter)
        {
            this.Count = count;
            this.PageSize = pageSize;
            this.PageCount = pageCount;
            this.PageIndex = pageIndex;
            if (!string.IsNullOrEmpty(pageUrl))
            {
                this.PageUrl = pageUrl;
            }
            else
            {
                // Falls back to the full URL of the current request. Its old page parameter is
                // stripped at render time by ReplaceParamentFromUrl.
                PageUrl = this.Page.Request.Url.ToString();
            }
            // A null, blank or whitespace name is ignored by the setter, which keeps "page" or the
            // earlier name.
            this.PageIndexParameter = pageIndexParameter;
        }
        /// <summary>
        /// Passes 0 as PageCount, so PageIndex is accepted without a range check and the page count
        /// is computed in RenderContents.
        /// </summary>
        public void Bind(int pageIndex, int pageSize, int count, string pageUrl, string pageIndexParameter)
        {
            Bind(pageIndex, pageSize, count, 0, pageUrl, pageIndexParameter);
        }


        /// <summary>
        /// Returns url with every occurrence of throwParameter removed from its query and a
        /// trailing "?" or "&amp;" ready for one more pair. For example,
        /// "list.aspx?id=7&amp;Page=2" with "page" gives "list.aspx?id=7&amp;", and "list.aspx"
        /// gives "list.aspx?".
        /// </summary>
        private string ReplaceParamentFromUrl(string url , string throwParameter)
        {
            string newUrl = url;
            //还有参数
            if( url.IndexOf('?') > 0 )
            {
                // Keeps the path up to and including "?" as the base; the remaining query is
                // rebuilt pair by pair.
                newUrl = url.Remove( url.IndexOf('?'));
                newUrl += "?";
                url = url.Substring(url.IndexOf('?')+1);
                // Empty pieces from "&&" or a trailing "&" are dropped, so they do not add stray
                // separators.
                foreach(string p in url.Split(new char[]{'&'} , StringSplitOptions.RemoveEmptyEntries))
                {
                    // The name is the text before the first '='. A bare flag such as "debug" is
                    // its own name and is kept unless it equals the parameter.
                    string name = p.IndexOf('=') >= 0 ? p.Remove(p.IndexOf('=')) : p;
                    // Case-insensitive match, so "Page=2" is also removed when the parameter is
                    // "page". Every matching pair is dropped, not just the first.
                    if( name.ToLower() != throwParameter.ToLower() )
                    {
                        newUrl = newUrl + p + "&";
                    }
                    
                }
            }
            //没有参数，则加个问号
            else
            {
                // No query string, or one starting at the first character, gets "?" appended. In
                // the second case the existing query is left unchanged.
                newUrl += "?";
            }

            return newUrl ;
        }
        #endregion
    }
}
