// This project's replacement for NBear: the gateway that reads entities and their relations
// through any ADO.NET connection. Names go in brackets and every value is a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using NBear.Common;

namespace NBear.Data
{
    public class Gateway
    {
        private readonly IDbConnection connection;

        public Gateway(IDbConnection connection)
        {
            this.connection = connection;
        }

        public T[] FindArray<T>() where T : Entity, new()
        {
            using (IDbCommand command = connection.CreateCommand())
            {
                return (T[])Read(typeof(T), command, null);
            }
        }

        // In queryWhere, {Name} is the column of property Name of the returned type and @Name
        // holds baseEntity's value of property Name. A ManyToManyQuery goes through the keys of
        // its relation table instead.
        internal Array Query(Type returnType, string propertyName, Entity baseEntity)
        {
            EntityConfiguration baseConfiguration = baseEntity.GetEntityConfiguration();
            PropertyConfiguration property = baseConfiguration.GetProperty(propertyName);
            EntityConfiguration returnConfiguration = MetaDataManager.GetEntityConfiguration(returnType.FullName);
            using (IDbCommand command = connection.CreateCommand())
            {
                string where;
                if (property.QueryType == "ManyToManyQuery")
                {
                    EntityConfiguration relation = MetaDataManager.GetEntityConfiguration(property.RelationType);
                    List<PropertyConfiguration> keys = relation.GetColumns();
                    PropertyConfiguration baseKey = keys.Find(k => k.RelatedType == baseConfiguration.Name);
                    PropertyConfiguration returnKey = keys.Find(k => k.RelatedType == returnConfiguration.Name);
                    where = string.Format("[{0}] IN (SELECT [{1}] FROM [{2}] WHERE [{3}] = @{4})",
                        returnConfiguration.GetProperty(returnKey.RelatedForeignKey).MappingName,
                        returnKey.MappingName, relation.MappingName, baseKey.MappingName, baseKey.RelatedForeignKey);
                }
                else
                {
                    where = Regex.Replace(property.QueryWhere, @"\{(\w+)\}",
                        m => "[" + returnConfiguration.GetProperty(m.Groups[1].Value).MappingName + "]");
                }
                List<PropertyConfiguration> baseColumns = baseConfiguration.GetColumns();
                object[] baseValues = baseEntity.GetPropertyValues();
                foreach (Match match in Regex.Matches(where, @"@(\w+)"))
                {
                    IDbDataParameter parameter = command.CreateParameter();
                    parameter.ParameterName = match.Value;
                    parameter.Value = baseValues[baseColumns.FindIndex(c => c.Name == match.Groups[1].Value)] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                return Read(returnType, command, where);
            }
        }

        private Array Read(Type type, IDbCommand command, string where)
        {
            EntityConfiguration configuration = MetaDataManager.GetEntityConfiguration(type.FullName);
            List<string> columns = configuration.GetColumns().ConvertAll(c => "[" + c.MappingName + "]");
            command.CommandText = "SELECT " + string.Join(", ", columns) + " FROM [" + configuration.MappingName + "]"
                + (where == null ? "" : " WHERE " + where);
            ArrayList entities = new ArrayList();
            using (IDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Entity entity = (Entity)Activator.CreateInstance(type);
                    entity.Attach(this);
                    entity.SetPropertyValues(reader);
                    entities.Add(entity);
                }
            }
            return entities.ToArray(type);
        }
    }
}
