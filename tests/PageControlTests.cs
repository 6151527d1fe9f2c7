/*
 * Binds paging values to a PageControl, renders it to HTML and checks substrings of that HTML with
 * xUnit. Most tests build a fresh control. One test renders the same pager twice, changing a
 * property in between. The tests cover the info text, the first, previous, next and last links,
 * the numbered page window, the drop-down, the text box and its script, and empty results. They
 * also cover explicit page counts, ignored bad inputs, and stripping of an existing page parameter
 * from the URL.
 */
using System.IO;
using System.Web.UI;
using ValreNex;
using Xunit;

namespace BackEnd.Tests
{
    public class PageControlTests
    {
        /// <summary>
        /// Writes the control's whole output into a StringWriter so assertions can search one plain
        /// string.
        /// </summary>
        private static string Render(PageControl pager)
        {
            StringWriter html = new StringWriter();
            pager.RenderControl(new HtmlTextWriter(html));
            return html.ToString();
        }

        /// <summary>
        /// Uses the five-argument Bind overload, which takes no explicit page count.
        /// </summary>
        private static string Bind(int pageIndex, int pageSize, int count, string pageUrl, string parameter)
        {
            PageControl pager = new PageControl();
            pager.Bind(pageIndex, pageSize, count, pageUrl, parameter);
            return Render(pager);
        }

        [Fact]
        public void CountedPagesRenderInfoLinksDropDownTextBoxAndScript()
        {
            // 23 records at 5 per page give 5 pages, so page 3 links back to 2 and on to 4. The
            // page=2 already in the URL is replaced.
            string html = Bind(3, 5, 23, "list.aspx?cat=3&page=2", "page");

            Assert.Contains("第3页/共5页,共23条记录", html);
            Assert.Contains("<a href=\"list.aspx?cat=3&amp;page=1\">首页</a>", html);
            Assert.Contains("<a href=\"list.aspx?cat=3&amp;page=2\">上一页</a>", html);
            Assert.Contains("<a href=\"list.aspx?cat=3&amp;page=4\">下一页</a>", html);
            Assert.Contains("<a href=\"list.aspx?cat=3&amp;page=5\">末页</a>", html);
            Assert.Contains("<a href=\"list.aspx?cat=3&amp;page=2\">2</a>&nbsp;3&nbsp;<a href=\"list.aspx?cat=3&amp;page=4\">4</a>", html);
            // The current page shows as plain text, never as a link.
            Assert.DoesNotContain(">3</a>", html);
            Assert.Contains("<option value=\"list.aspx?cat=3&amp;page=3\" selected=\"selected\">", html);
            // Splitting on "selected=" and subtracting one counts the selected options, which must
            // be exactly one.
            Assert.Equal(1, html.Split(new[] { "selected=" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("type=\"text\" value=\"3\"", html);
            Assert.Contains("pageIndex<1 || pageIndex>5)", html);
            Assert.Contains("location=\"list.aspx?cat=3\\u0026page=\"+pageIndex;", html);
        }

        [Fact]
        public void NoRecordsWritesOnlyNoCountString()
        {
            PageControl pager = new PageControl();
            pager.NoCountString = "nothing";
            pager.Bind(1, 5, 0, "list.aspx", "page");
            Assert.Equal("<span>nothing</span>", Render(pager));
        }

        [Fact]
        public void PreviousAndNextLinksStayInRange()
        {
            // On page 1 the previous link still points to page 1.
            Assert.Contains("<a href=\"l.aspx?page=1\">上一页</a>", Bind(1, 5, 23, "l.aspx", "page"));
            Assert.Contains("<a href=\"l.aspx?page=5\">下一页</a>", Bind(5, 5, 23, "l.aspx", "page"));
        }

        [Fact]
        public void NearPageCountShowsWindowAroundCurrentPageAndZeroShowsAll()
        {
            PageControl pager = new PageControl();
            pager.NearPageCount = 1;
            pager.Bind(5, 1, 10, "l.aspx", "page");
            string html = Render(pager);
            // NearPageCount 1 on page 5 of 10 lists only pages 4 to 6.
            Assert.Contains(">4</a>&nbsp;5&nbsp;<a href=\"l.aspx?page=6\">6</a>", html);
            Assert.DoesNotContain(">3</a>", html);
            Assert.DoesNotContain(">7</a>", html);

            // This re-renders the same bound pager, and it now lists every page.
            pager.NearPageCount = 0;
            html = Render(pager);
            Assert.Contains(">1</a>", html);
            Assert.Contains(">10</a>", html);
        }

        [Fact]
        public void ExplicitPageCountKeepsIndexInsideAndDropsIndexOutside()
        {
            PageControl pager = new PageControl();
            pager.Bind(2, 5, 23, 3, "l.aspx", "page");
            Assert.Contains("第2页/共3页,共23条记录", Render(pager));

            pager = new PageControl();
            pager.Bind(4, 5, 23, 3, "l.aspx", "page");
            // Index 4 lies beyond the explicit count of 3, so page 1 is shown instead.
            Assert.Contains("第1页/共3页,共23条记录", Render(pager));
        }

        [Fact]
        public void ZeroPageSizeAndBlankOrNullParameterAreIgnored()
        {
            // With page size 0 the info still reads 5 pages. A blank parameter name still yields
            // page= links.
            string html = Bind(2, 0, 23, "l.aspx", " ");
            Assert.Contains("第2页/共5页,共23条记录", html);
            Assert.Contains("<a href=\"l.aspx?page=3\">下一页</a>", html);
            Assert.Contains("<a href=\"l.aspx?page=3\">下一页</a>", Bind(2, 5, 23, "l.aspx", null));
        }

        [Fact]
        public void PageParameterIsDroppedFromUrlInAnyCase()
        {
            // Empty pairs, PAGE=7 and the bare Page are all removed before page=2 is appended.
            string html = Bind(1, 5, 23, "l.aspx?a=1&&PAGE=7&b=2&Page&", "page");
            Assert.Contains("<a href=\"l.aspx?a=1&amp;b=2&amp;page=2\">下一页</a>", html);
        }
    }
}
