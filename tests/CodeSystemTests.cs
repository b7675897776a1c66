using System.Linq;
using System.Reflection;
using MinoTia.Security.Audit.CodeSystem;
using MinoTia.Security.Audit.Message;
using Xunit;

namespace MinoTia.Security.Audit.Tests
{
    using Security = MinoTia.Security.Audit.CodeSystem.Security;

    public class CodeSystemTests
    {
        [Fact]
        public void EveryCodeSystemPropertyHasAValue()
        {
            var properties = typeof(Security).Assembly.GetTypes()
                .Where(t => t.Namespace == "MinoTia.Security.Audit.CodeSystem")
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            Assert.Equal(15, properties.Select(p => p.DeclaringType).Distinct().Count());
            Assert.Empty(properties.Where(p => string.IsNullOrEmpty((string)p.GetValue(null))).Select(p => p.DeclaringType.Name + "." + p.Name));
        }

        [Fact]
        public void CodedValueTypeFindsAKnownCodeAndKeepsAnUnknownOne()
        {
            CodedValueType known = new CodedValueType(Security.NodeID);
            Assert.Equal("110182", known.code);
            Assert.Equal("DCM", known.codeSystemName);
            Assert.Equal(Security.NodeID_CD, known.displayName);

            CodedValueType unknown = new CodedValueType("NoSuchCode");
            Assert.Equal("NoSuchCode", unknown.code);
            Assert.Equal("Unknown Coding System", unknown.codeSystemName);
        }
    }
}
