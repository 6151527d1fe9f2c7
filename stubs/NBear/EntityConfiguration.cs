// This project's replacement for NBear: an entity's embedded configuration XML, read into objects
// with only the attributes that the replacement uses.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace NBear.Common
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EmbeddedEntityConfigurationAttribute : Attribute
    {
        public readonly string Content;

        public EmbeddedEntityConfigurationAttribute(string content)
        {
            Content = content;
        }
    }

    [XmlRoot("EntityConfiguration")]
    public class EntityConfiguration
    {
        [XmlAttribute("name")] public string Name;
        [XmlAttribute("mappingName")] public string MappingName;
        [XmlArray("Properties"), XmlArrayItem("Property")] public PropertyConfiguration[] Properties;

        internal PropertyConfiguration GetProperty(string name)
        {
            return Array.Find(Properties, p => p.Name == name);
        }

        // The stored columns in configuration order, the order of GetPropertyValues and
        // SetPropertyValues: every property that is not a query, and the keys of FkReverseQuery.
        internal List<PropertyConfiguration> GetColumns()
        {
            return new List<PropertyConfiguration>(Array.FindAll(Properties, p => !p.IsQuery || p.QueryType == "FkReverseQuery"));
        }
    }

    public class PropertyConfiguration
    {
        [XmlAttribute("name")] public string Name;
        [XmlAttribute("mappingName")] public string MappingName;
        [XmlAttribute("isPrimaryKey")] public bool IsPrimaryKey;
        [XmlAttribute("isLazyLoad")] public bool IsLazyLoad;
        [XmlAttribute("isQuery")] public bool IsQuery;
        [XmlAttribute("queryType")] public string QueryType;
        [XmlAttribute("queryWhere")] public string QueryWhere;
        [XmlAttribute("relatedType")] public string RelatedType;
        [XmlAttribute("relatedForeignKey")] public string RelatedForeignKey;
        [XmlAttribute("relationType")] public string RelationType;
    }
}
