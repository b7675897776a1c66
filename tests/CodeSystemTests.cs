/*
 * Checks the code-system classes by reflection: every static string property must hold a value.
 * CodedValueType must resolve a known code to its system and display name and keep an unknown one
 * as it stands. It must still do so when several threads resolve the same code together.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using MinoTia.Security.Audit.CodeSystem;
using MinoTia.Security.Audit.Message;
using Xunit;

namespace MinoTia.Security.Audit.Tests
{
    using Security = MinoTia.Security.Audit.CodeSystem.Security;

    public class CodeSystemTests
    {
        /// <summary>
        /// Every public static property of every type in the CodeSystem namespace of the library
        /// assembly, whatever its type.
        /// </summary>
        private static IEnumerable<PropertyInfo> CodeSystemProperties()
        {
            return typeof(Security).Assembly.GetTypes()
                .Where(t => t.Namespace == "MinoTia.Security.Audit.CodeSystem")
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static));
        }

        [Fact]
        public void EveryCodeSystemPropertyHasAValue()
        {
            var properties = CodeSystemProperties()
                .Where(p => p.PropertyType == typeof(string))
                .ToList();

            // Fixes the count at 15 classes that declare string properties, so a class dropping
            // out of the namespace also fails the test. The second assertion lists Type.Property
            // for each empty value.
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

            // Threads that look up the same uncached code at once all get its full value.
            var codes = CodeSystemProperties()
                .Where(p => p.DeclaringType.GetProperty(p.Name + "_CS", BindingFlags.Public | BindingFlags.Static) != null)
                .Select(p => (string)p.GetValue(null)).Distinct().ToList();
            var failures = new ConcurrentQueue<string>();
            foreach (string code in codes)
            {
                // A barrier of eight holds every thread until all have started, so the lookups
                // overlap. Joining them before the next code keeps each code's race separate.
                Barrier start = new Barrier(8);
                Thread[] threads = Enumerable.Range(0, 8).Select(i => new Thread(() =>
                {
                    start.SignalAndWait();
                    // Exceptions are caught and queued because an unhandled one on a plain thread
                    // ends the process instead of failing the test.
                    try
                    {
                        if (new CodedValueType(code).codeSystemName == null)
                            failures.Enqueue(code + ": no code system");
                    }
                    catch (Exception e)
                    {
                        failures.Enqueue(code + ": " + e.GetType().Name);
                    }
                })).ToArray();
                foreach (Thread thread in threads)
                    thread.Start();
                foreach (Thread thread in threads)
                    thread.Join();
            }
            Assert.Empty(failures);
        }
    }
}
