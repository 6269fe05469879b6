// Stand-in for a Dynamics CRM organization service: it loads the records of a data file and
// answers the queries, requests and updates the program sends from them, in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Metadata;
using Microsoft.Xrm.Sdk.Query;

namespace McTools.Xrm.Connection
{
    public class OrganizationService : IOrganizationService
    {
        private readonly Guid _userId;
        private readonly int[] _languages;
        private readonly Dictionary<string, string> _keys = new Dictionary<string, string>();
        private readonly List<EntityMetadata> _entities = new List<EntityMetadata>();
        private readonly List<Entity> _records = new List<Entity>();

        /// <summary>
        /// The root names the calling user and the installed languages; each entity element
        /// gives a display name and, where it is not the entity name and "id", the primary key;
        /// each record holds typed attributes (string, int, bool, option, reference).
        /// </summary>
        public OrganizationService(string dataFile)
        {
            var organization = XElement.Load(dataFile);
            _userId = (Guid)organization.Attribute("user");
            _languages = ((string)organization.Attribute("languages")).Split(' ').Select(int.Parse).ToArray();
            foreach (var entity in organization.Elements("entity"))
            {
                _entities.Add(new EntityMetadata
                {
                    LogicalName = (string)entity.Attribute("name"),
                    DisplayName = new Label { UserLocalizedLabel = new LocalizedLabel((string)entity.Attribute("displayname"), 1033) }
                });
                if (entity.Attribute("key") != null) _keys[(string)entity.Attribute("name")] = (string)entity.Attribute("key");
            }

            foreach (var element in organization.Elements("record"))
            {
                var record = new Entity((string)element.Attribute("entity"), (Guid)element.Attribute("id"));
                record[Key(record.LogicalName)] = record.Id;
                foreach (var attribute in element.Elements())
                {
                    record[(string)attribute.Attribute("name")] = Parse(attribute);
                }
                _records.Add(record);
            }
        }

        private static object Parse(XElement attribute)
        {
            switch (attribute.Name.LocalName)
            {
                case "int":
                    return (int)attribute;
                case "bool":
                    return (bool)attribute;
                case "option":
                    return new OptionSetValue((int)attribute);
                case "reference":
                    return new EntityReference((string)attribute.Attribute("entity"), (Guid)attribute.Attribute("id")) { Name = attribute.Value };
                default:
                    return attribute.Value;
            }
        }

        private string Key(string entityName)
        {
            return _keys.ContainsKey(entityName) ? _keys[entityName] : entityName + "id";
        }

        public EntityCollection RetrieveMultiple(QueryBase query)
        {
            // Only a QueryExpression is read, and only its top-level conditions; nested filters,
            // ordering and paging are ignored here, unlike the real service.
            var expression = (QueryExpression)query;
            var results = new EntityCollection { EntityName = expression.EntityName };
            foreach (var record in _records.Where(r => r.LogicalName == expression.EntityName && expression.Criteria.Conditions.All(c => Matches(r, c))))
            {
                var result = Project(record, expression.ColumnSet);
                if (expression.LinkEntities.All(link => Join(record, link, result)))
                {
                    results.Entities.Add(result);
                }
            }
            return results;
        }

        private bool Matches(Entity record, ConditionExpression condition)
        {
            if (condition.Operator != ConditionOperator.Equal && condition.Operator != ConditionOperator.EqualUserId)
            {
                throw new NotSupportedException(condition.Operator.ToString());
            }
            var expected = condition.Operator == ConditionOperator.EqualUserId ? _userId : condition.Values[0];
            return Equals(Comparable(record.GetAttributeValue<object>(condition.AttributeName)), Comparable(expected));
        }

        /// <summary>
        /// A lookup compares by the id of the record it refers to.
        /// </summary>
        private static object Comparable(object value)
        {
            var reference = value as EntityReference;
            return reference != null ? reference.Id : value;
        }

        /// <summary>
        /// An inner join: false when no linked record matches, else the linked columns are added
        /// to the result as "alias.column".
        /// </summary>
        private bool Join(Entity record, LinkEntity link, Entity result)
        {
            var from = Comparable(record.GetAttributeValue<object>(link.LinkFromAttributeName));
            // Only the first matching linked record joins, so each row appears once, where the
            // real service returns a row per match.
            var linked = _records.FirstOrDefault(r => r.LogicalName == link.LinkToEntityName && Equals(Comparable(r.GetAttributeValue<object>(link.LinkToAttributeName)), from));
            if (linked == null)
            {
                return false;
            }
            foreach (var column in link.Columns.Columns.Where(linked.Contains))
            {
                result[link.EntityAlias + "." + column] = new AliasedValue(link.LinkToEntityName, column, linked[column]);
            }
            return true;
        }

        /// <summary>
        /// A copy of the record with the asked columns it holds, and its primary key always.
        /// </summary>
        private Entity Project(Entity record, ColumnSet columnSet)
        {
            var result = new Entity(record.LogicalName, record.Id);
            foreach (var attribute in record.Attributes.Where(a => columnSet.AllColumns || columnSet.Columns.Contains(a.Key) || a.Key == Key(record.LogicalName)))
            {
                result[attribute.Key] = attribute.Value;
            }
            return result;
        }

        public OrganizationResponse Execute(OrganizationRequest request)
        {
            OrganizationResponse response;
            switch (request.RequestName)
            {
                case "WhoAmI":
                    response = new WhoAmIResponse();
                    response.Results["UserId"] = _userId;
                    break;
                case "GetAllTimeZonesWithDisplayName":
                    response = new GetAllTimeZonesWithDisplayNameResponse();
                    response.Results["EntityCollection"] = RetrieveMultiple(new QueryExpression("timezonedefinition") { ColumnSet = new ColumnSet("timezonecode", "userinterfacename") });
                    break;
                case "RetrieveAvailableLanguages":
                    response = new RetrieveAvailableLanguagesResponse();
                    response.Results["LocaleIds"] = _languages;
                    break;
                case "RetrieveAllEntities":
                    response = new RetrieveAllEntitiesResponse();
                    response.Results["EntityMetadata"] = _entities.ToArray();
                    break;
                // Other messages throw here, where the real service runs them.
                default:
                    throw new NotSupportedException(request.RequestName);
            }
            return response;
        }

        /// <summary>
        /// Merges the attributes into the stored record; a null value clears one.
        /// </summary>
        public void Update(Entity entity)
        {
            var record = _records.FirstOrDefault(r => r.LogicalName == entity.LogicalName && r.Id == entity.Id);
            if (record == null)
            {
                throw new FaultException<OrganizationServiceFault>(new OrganizationServiceFault(),
                    string.Format(CultureInfo.InvariantCulture, "{0} With Id = {1} Does Not Exist", entity.LogicalName, entity.Id));
            }
            foreach (var attribute in entity.Attributes)
            {
                if (attribute.Value == null)
                {
                    record.Attributes.Remove(attribute.Key);
                }
                else
                {
                    record[attribute.Key] = attribute.Value;
                }
            }
        }

        public Guid Create(Entity entity)
        {
            // Create, Retrieve, Delete, Associate and Disassociate only throw in this stub; the
            // real service carries them out.
            throw new NotSupportedException();
        }

        public Entity Retrieve(string entityName, Guid id, ColumnSet columnSet)
        {
            throw new NotSupportedException();
        }

        public void Delete(string entityName, Guid id)
        {
            throw new NotSupportedException();
        }

        public void Associate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException();
        }

        public void Disassociate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException();
        }
    }
}
