/*
 * Converts a contract object to and from a compressed XML form, filling in whichever side the
 * constructor did not supply. An object goes to GetSerializer, which picks DataContractSerializer
 * or XmlSerializer from attributes on the type. It is then written as XML text, encoded as UTF-8
 * and compressed by SevenZipHelper. Bytes take the reverse path: they are decompressed, read as
 * UTF-8 or else UTF-16 text, and deserialized with the same serializer choice. Contract and
 * ProcessedContract cache their results in the shared fields. A static helper class builds an
 * audit participant record and a string-keyed dictionary from alternating arguments.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using SevenZip.Compression.LZMA;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MinoTia.Security.Audit
{
    public class ContractProcessor
    {
        /// <summary>
        /// Each constructor sets one of contract or processedContract; the other is computed on
        /// first read of its property.
        /// </summary>
        private object contract;
        private byte[] processedContract;
        /// <summary>
        /// Drives the serializer choice in both directions; the byte constructor takes it from the
        /// caller, so it must name the type the bytes were written from.
        /// </summary>
        private Type contractType;

        public ContractProcessor(object contract)
        {
            this.contract = contract;

            this.contractType = contract.GetType();
        }

        /// <summary>
        /// Leaves contract null, so the first read of Contract decompresses and deserializes
        /// processedContract.
        /// </summary>
        public ContractProcessor(byte[] processedContract, Type contractType)
        {
            this.processedContract = processedContract;
            this.contractType = contractType;
        }

        public object Contract 
        {
            get
            {
                // If no serializer matches the type, GetContract returns null, contract stays
                // null, and every later read repeats the decompression.
                if (contract == null)
                {
                    string contractString;
                    contract = GetContract(out contractString);
                }

                return contract;
            }
        }

        public byte[] ProcessedContract
        {
            get
            {
                if (processedContract == null)
                {
                    processedContract = GetProcessedContract();
                }

                return processedContract;
            }
        }

        /// <summary>
        /// Not cached: with only bytes it decompresses and deserializes again, discarding the
        /// object, and with an object it serializes again on each call.
        /// </summary>
        public string SerializedContract
        {
            get
            {
                string serializedContract;

                if (contract == null)
                {
                    GetContract(out serializedContract);
                }
                else
                {
                    GetSerializedContract(out serializedContract);
                }

                return serializedContract;
            }
        }

        private byte[] GetSerializedContract(out string serializedContract)
        {
            serializedContract = string.Empty;

            // When the runtime type has none of the four attributes, this yields null bytes and an
            // empty string, so ProcessedContract is also null.
            if (!IsContractSerializable)
            {
                return null;
            }

            object serializer = GetSerializer();

            if (serializer == null)
            {
                return null;
            }

            // A StringWriter would declare utf-16, while the text is later encoded as UTF-8, so
            // the declaration is dropped.
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
            using (StringWriter sw = new StringWriter())
            {
                using (XmlWriter xw = XmlWriter.Create(sw, settings))
                {
                    //Serialize Operation
                    if (serializer is DataContractSerializer)
                    {
                        (serializer as DataContractSerializer).WriteObject(xw, contract);
                    }
                    // If XmlSerializer throws, the half-written text is discarded and the object is
                    // written again with DataContractSerializer through a fresh writer.
                    try
                    {
                        if (serializer is XmlSerializer)
                        {
                            (serializer as XmlSerializer).Serialize(xw, contract);
                        }
                    }
                    catch (Exception e)
                    {
                        //Reattempt serialization using DataContractSerializer.
                        xw.Flush();
                        // Empties the buffer so that only the retry's output becomes the result.
                        sw.GetStringBuilder().Clear();
                        using (XmlWriter retry = XmlWriter.Create(sw, settings))
                        {
                            new DataContractSerializer(contract.GetType()).WriteObject(retry, contract);
                        }
                    }

                    // The return happens inside the using block, so buffered output must be
                    // flushed before the StringWriter is read.
                    xw.Flush();
                    serializedContract = sw.ToString();

                    return Encoding.UTF8.GetBytes(serializedContract);
                }
            }
        }

        private bool IsContractSerializable
        {
            get 
            {
                // This checks the runtime type of contract, while GetSerializer checks
                // contractType; with the object constructor these are the same type.
                return Attribute.IsDefined(contract.GetType(), typeof(DataContractFormatAttribute)) ||
                    Attribute.IsDefined(contract.GetType(), typeof(DataContractAttribute)) ||
                    Attribute.IsDefined(contract.GetType(), typeof(XmlSerializerFormatAttribute)) ||
                    Attribute.IsDefined(contract.GetType(), typeof(SerializableAttribute));
            }
        }

        private object GetSerializer()
        {
            if (contractType == null)
            {
                return null;
            }

            // Order decides ties: a type with both DataContract and Serializable gets
            // DataContractSerializer, and only types without data-contract attributes fall through
            // to XmlSerializer.
            if (Attribute.IsDefined(contractType, typeof(DataContractFormatAttribute)) ||
                    Attribute.IsDefined(contractType, typeof(DataContractAttribute)))
            {
                return new DataContractSerializer(contractType);
            }
            else if (Attribute.IsDefined(contractType, typeof(XmlSerializerFormatAttribute)))
            {
                return new XmlSerializer(contractType);
            }
            else if (Attribute.IsDefined(contractType, typeof(SerializableAttribute)))
            {
                return new XmlSerializer(contractType);
            }

            return null;            
        }

        private object GetContract(out string serializedContract)
        {
            // The text is first decoded as UTF-8, matching the encoding GetSerializedContract
            // uses.
            byte[] decompressedContract = SevenZipHelper.Decompress(this.processedContract);
            serializedContract = Encoding.UTF8.GetString(decompressedContract);

            XmlDictionaryReader xr = null;

            try
            {
                // Max quotas lift the reader's size and depth limits, so large contracts can be
                // read.
                xr = XmlDictionaryReader.CreateTextReader(decompressedContract, XmlDictionaryReaderQuotas.Max);
            }
            catch (Exception e)
            {
                xr = XmlDictionaryReader.CreateTextReader(decompressedContract, 0, decompressedContract.Length, Encoding.Unicode, XmlDictionaryReaderQuotas.Max, null);

                // The text is decoded again as UTF-16 so that the returned string matches the
                // encoding the fallback reader uses.
                serializedContract = Encoding.Unicode.GetString(decompressedContract);
                
            }


            object serializer = GetSerializer();

            if (serializer == null)
            {
                return null;
            }

            // Reading uses the same attribute rule as writing, so a type round-trips through the
            // same serializer.
            if (serializer is DataContractSerializer)
            {
                return (serializer as DataContractSerializer).ReadObject(xr);
            }
            else if (serializer is XmlSerializer)
            {
                return (serializer as XmlSerializer).Deserialize(xr);
            }
            
            return null;
        }

        private byte[] GetProcessedContract()
        {
            string serializedContract;
            // Only the bytes are needed here; the string output is discarded.
            byte[] serializedContractBytes = GetSerializedContract(out serializedContract);

            if (serializedContractBytes == null)
            {
                return null;
            }

            try
            {
                return SevenZipHelper.Compress(serializedContractBytes);
            }
            catch(OutOfMemoryException)
            {
                //The first compression attempt may fail; retry once.
                return SevenZipHelper.Compress(serializedContractBytes);
            }
        }
        
    }

    public static class InstantHelper
    {
        /// <summary>
        /// Sets every code on the record to the CodeSystem.Common Other values and starts with an
        /// empty detail list for callers to append type-value pairs.
        /// </summary>
        public static Message.ParticipantObjectIdentificationType ParticipantObjectIdentificationTypeInstance()
        {
            Message.ParticipantObjectIdentificationType poi = new Message.ParticipantObjectIdentificationType();

            poi.ParticipantObjectTypeCode = EnumParticipantObjectType.ParticipantObjectTypeOthers;

            poi.ParticipantObjectIDTypeCode = new Message.CodedValueType(
                CodeSystem.Common.Other,
                CodeSystem.Common.Other_C,
                CodeSystem.Common.Other_CD);
            poi.ParticipantObjectID = CodeSystem.Common.Other;

            poi.ParticipantObjectDetail = new System.Collections.Generic.List<Message.TypeValuePairType>();

            return poi;
        }


        /// <summary>
        /// Arguments alternate key then value: ("a", 1, "b", 2) gives {a: 1, b: 2}.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, object> BuildContractDictionary(params Object[] keyValuePairList)
        {
            System.Collections.Generic.Dictionary<string, object> contractDictionary = new System.Collections.Generic.Dictionary<string,object>();

            // For an odd count, such as ("a", 1, "b"), no pair is added and the result is empty.
            if (keyValuePairList.Length % 2 != 0)
            {
                return contractDictionary;
            }

            // A repeated key, or a key that is not a string (which `as` turns into null), makes
            // Add throw and ends the loop; the pairs already added are kept, so ("a", 1, "a", 2)
            // returns {a: 1}.
            try
            {
                for (int i = 0; i < keyValuePairList.Length; i += 2)
                {
                    contractDictionary.Add(
                        keyValuePairList[i] as string,
                        keyValuePairList[i + 1]);
                }
            }
            catch (Exception e)
            {
                
            }

            return contractDictionary;
        }
    }
}
