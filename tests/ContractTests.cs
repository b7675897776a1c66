/*
 * Round-trips objects through ContractProcessor. Built from an object, it yields
 * SerializedContract text and compressed ProcessedContract bytes; built from those bytes and a
 * type, it gives the text and the object back. The tests cover types with [DataContract], with
 * [Serializable], with a throwing property and with neither attribute, as well as the pairing done
 * by InstantHelper.BuildContractDictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using MinoTia.Security.Audit;
using Xunit;

namespace MinoTia.Security.Audit.Tests
{
    [DataContract]
    public class Order
    {
        [DataMember] public string Id;
        [DataMember] public int Quantity;
    }

    [Serializable]
    public class Patient
    {
        public string Name;
        public int Age;
    }

    [Serializable]
    public class Reading
    {
        public string Name;
        /// <summary>
        /// The getter throws, so a serializer that reads properties fails on this type.
        /// </summary>
        public int Value { get { throw new InvalidOperationException("not measured"); } set { } }
    }

    public class Plain
    {
        public string Name;
    }

    public class ContractTests
    {
        [Fact]
        public void DataContractTypeComesBackFromItsCompressedForm()
        {
            byte[] compressed = new ContractProcessor(new Order { Id = "A-1", Quantity = 3 }).ProcessedContract;

            ContractProcessor restored = new ContractProcessor(compressed, typeof(Order));
            Assert.Contains("A-1", restored.SerializedContract);
            Order order = Assert.IsType<Order>(restored.Contract);
            Assert.Equal("A-1", order.Id);
            Assert.Equal(3, order.Quantity);
        }

        [Fact]
        public void SerializableTypeComesBackFromItsCompressedForm()
        {
            byte[] compressed = new ContractProcessor(new Patient { Name = "Ana", Age = 40 }).ProcessedContract;

            ContractProcessor restored = new ContractProcessor(compressed, typeof(Patient));
            // The Name field written as a plain element shows the XmlSerializer form.
            Assert.Contains("<Name>Ana</Name>", restored.SerializedContract);
            Patient patient = Assert.IsType<Patient>(restored.Contract);
            Assert.Equal("Ana", patient.Name);
            Assert.Equal(40, patient.Age);
        }

        [Fact]
        public void XmlSerializerFailureFallsBackToAWholeDataContractDocument()
        {
            // Elements are matched by local name, so the namespace that the fallback writes does
            // not matter.
            XElement written = XElement.Parse(new ContractProcessor(new Reading { Name = "r1" }).SerializedContract);
            Assert.Equal("Reading", written.Name.LocalName);
            Assert.Equal("r1", (string)written.Elements().Single(e => e.Name.LocalName == "Name"));
        }

        [Fact]
        public void TypeWithoutSerializationAttributeHasNoProcessedContract()
        {
            // Without either attribute there is nothing to compress, and ProcessedContract stays
            // null.
            Assert.Null(new ContractProcessor(new Plain { Name = "x" }).ProcessedContract);
        }
    
        [Fact]
        public void BuildContractDictionaryTakesKeyValuePairs()
        {
            Dictionary<string, object> pairs = InstantHelper.BuildContractDictionary("a", 1, "b", "two");
            Assert.Equal(2, pairs.Count);
            Assert.Equal(1, pairs["a"]);
            Assert.Equal("two", pairs["b"]);

            // An odd argument count yields an empty dictionary, not just the complete pairs.
            Assert.Empty(InstantHelper.BuildContractDictionary("a", 1, "b"));

            Dictionary<string, object> duplicate = InstantHelper.BuildContractDictionary("a", 1, "a", 2, "c", 3);
            // After a duplicate key, later pairs, even the new key c, are absent, and the first
            // value of a stays.
            Assert.Equal(new[] { "a" }, duplicate.Keys);
            Assert.Equal(1, duplicate["a"]);
        }
    }
}
