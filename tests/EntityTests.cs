/*
 * Checks entity identity by reflection: every DMNBase subclass in the domain assembly except
 * DMNUserBase is built twice through Make with one key, then must be equal with matching hash
 * codes, and unequal to null, to a bare DMNBase and to a copy with another key. It also checks
 * that the entity attribute sets IdFieldName, and that each class in the DTO namespace derives
 * from DTOBase with a null Id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using App.Common.Domain;
using Construction.Common.DTO;
using Xunit;

namespace EvnoLix.Common.Tests
{
    /// <summary>Every entity's identity, and the key column an entity names.</summary>
    public class EntityTests
    {
        /// <summary>The classes whose Equals reads another key than the inherited Id.</summary>
        private static readonly Dictionary<string, string> OtherKeys = new Dictionary<string, string>
        {
            { "PersonnelPenalty", "RecordId" },
            { "DMNV_zjy_fjy", "Dqid" },
            { "DMNAjRyWsTb", "Id" },
        };

        private static DMNBase Make(Type type, string id)
        {
            DMNBase dmn = (DMNBase)Activator.CreateInstance(type);
            string key;
            if (OtherKeys.TryGetValue(type.Name, out key))
            {
                // DeclaredOnly means the named property has to be declared on that class itself,
                // so even the entry mapping to Id needs its class to redeclare Id; a name not
                // found there leaves GetProperty returning null.
                type.GetProperty(key, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).SetValue(dmn, id, null);
            }
            else
            {
                dmn.Id = id;
            }
            return dmn;
        }

        [Fact]
        public void IdentityIsTheKeyEachEqualsReads()
        {
            int count = 0;
            foreach (Type type in typeof(DMNBase).Assembly.GetTypes())
            {
                // IsSubclassOf excludes DMNBase itself, so only derived classes are counted.
                if (!type.IsSubclassOf(typeof(DMNBase)) || type == typeof(DMNUserBase)) continue;
                count++;
                DMNBase a = Make(type, "k1");
                Assert.True(a.Equals(Make(type, "k1")), type.Name);
                Assert.Equal(a.GetHashCode(), Make(type, "k1").GetHashCode());
                Assert.False(a.Equals(null), type.Name);
                Assert.False(a.Equals(new DMNBase()), type.Name);
                Assert.False(a.Equals(Make(type, "k2")), type.Name);
                // Classes keyed by another property still report Id here, unlike the attributed
                // class below.
                Assert.Equal("Id", a.IdFieldName);
            }
            // Pins the number of entity classes, so adding or removing one fails here until the
            // count is changed.
            Assert.Equal(80, count);
        }

        [LZEntityClass("T_Keyed", "Bh")]
        private class Keyed : DMNBase
        {
        }

        [Fact]
        public void IdFieldNameComesFromTheEntityAttribute()
        {
            Assert.Equal("Bh", new Keyed().IdFieldName);
            Assert.Null(new DMNFind_Fields().Id);
        }

        [Fact]
        public void EveryTransferClassCarriesAnId()
        {
            int count = 0;
            foreach (Type type in typeof(DTOBase).Assembly.GetTypes())
            {
                if (type.Namespace != "Construction.Common.DTO" || type == typeof(DTOBase) || !type.IsClass) continue;
                count++;
                Assert.True(type.IsSubclassOf(typeof(DTOBase)), type.Name);
                DTOBase dto = (DTOBase)Activator.CreateInstance(type);
                Assert.Null(dto.Id);
            }
            Assert.Equal(59, count);
        }
    }
}
