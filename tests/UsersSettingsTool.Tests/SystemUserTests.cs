using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Xrm.Sdk;
using Xunit;

namespace UsersSettingsTool.Tests
{
    public class SystemUserTests
    {
        /// <summary>
        /// Every relationship property holds what it is given, under its own schema name, and
        /// tells its listeners before and after.
        /// </summary>
        [Fact]
        public void RelationshipPropertiesGetAndSetRelatedRecordsAndRaiseChanges()
        {
            var user = new melvora.SystemUser();
            var events = new List<string>();
            user.PropertyChanging += (sender, e) => events.Add("changing " + e.PropertyName);
            user.PropertyChanged += (sender, e) => events.Add("changed " + e.PropertyName);
            var properties = typeof(melvora.SystemUser).GetProperties()
                .Where(property => property.GetCustomAttribute<RelationshipSchemaNameAttribute>() != null).ToList();

            foreach (var property in properties)
            {
                var schemaName = property.GetCustomAttribute<RelationshipSchemaNameAttribute>().SchemaName;
                // Each relationship property is a generic collection whose single type argument is
                // the related entity class.
                var type = property.PropertyType.GetGenericArguments()[0];
                var related = (Entity)Activator.CreateInstance(type);
                related.Id = Guid.NewGuid();
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                list.Add(related);
                // Nothing is related until the property is set.
                Assert.Null(property.GetValue(user));
                events.Clear();

                property.SetValue(user, list);

                Assert.Equal(new[] { "changing " + schemaName, "changed " + schemaName }, events);
                Assert.Equal(related.Id, ((IEnumerable<Entity>)property.GetValue(user)).Single().Id);
                Assert.True(user.RelatedEntities.Contains(new Relationship(schemaName)));
                // The related record's logical name is its class name in lower case.
                Assert.Equal(type.Name.ToLowerInvariant(), user.RelatedEntities[new Relationship(schemaName)].Entities.Single().LogicalName);
            }
            // Pins the number of relationship properties, so adding or removing one makes this
            // test fail.
            Assert.Equal(106, properties.Count);
            Assert.Equal("systemuser", user.LogicalName);
        }
    }
}
