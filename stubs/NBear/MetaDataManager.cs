// This project's replacement for NBear: finds and keeps the configuration that each entity type
// embeds in its EmbeddedEntityConfiguration attribute.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace NBear.Common
{
    public static class MetaDataManager
    {
        private static readonly Dictionary<string, EntityConfiguration> configurations = new Dictionary<string, EntityConfiguration>();
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(EntityConfiguration));

        public static EntityConfiguration GetEntityConfiguration(string typeName)
        {
            lock (configurations)
            {
                EntityConfiguration configuration;
                if (!configurations.TryGetValue(typeName, out configuration))
                {
                    foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        Type type = assembly.GetType(typeName);
                        if (type == null) continue;
                        EmbeddedEntityConfigurationAttribute attribute = (EmbeddedEntityConfigurationAttribute)Attribute.GetCustomAttribute(type, typeof(EmbeddedEntityConfigurationAttribute));
                        configuration = (EntityConfiguration)serializer.Deserialize(new StringReader(attribute.Content));
                        configurations[typeName] = configuration;
                        break;
                    }
                }
                return configuration;
            }
        }

        public static bool IsLazyLoad(string typeName, string propertyName)
        {
            return GetEntityConfiguration(typeName).GetProperty(propertyName).IsLazyLoad;
        }
    }

    public class PropertyItem
    {
        private readonly EntityConfiguration entityConfiguration;
        private readonly PropertyConfiguration propertyConfiguration;

        public PropertyItem(string propertyName, string entityTypeName)
        {
            entityConfiguration = MetaDataManager.GetEntityConfiguration(entityTypeName);
            propertyConfiguration = entityConfiguration.GetProperty(propertyName);
        }

        public PropertyItem(string propertyName, EntityConfiguration entityConfiguration, PropertyConfiguration propertyConfiguration, string aliasName)
        {
            this.entityConfiguration = entityConfiguration;
            this.propertyConfiguration = propertyConfiguration;
        }

        public EntityConfiguration EntityConfiguration
        {
            get { return entityConfiguration; }
        }

        public PropertyConfiguration PropertyConfiguration
        {
            get { return propertyConfiguration; }
        }
    }
}
