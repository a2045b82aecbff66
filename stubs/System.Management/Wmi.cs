// Stand-in for Windows' WMI (System.Management), whose queries Mono does not implement. It is not
// the real WMI: it holds only the members the WORM server calls, and answers
// "Select * | Prop, … from Class [Where Prop = Value]" from a JSON file of class instances named by
// the environment variable WMI_INSTANCES: { "Win32_DiskDrive": [ { "Signature": 12345 } ], … }.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace System.Management
{
    public class ConnectionOptions
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public TimeSpan Timeout { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }

    public class ManagementScope
    {
        public ManagementScope(ManagementPath path, ConnectionOptions options)
        {
            Path = path;
            Options = options;
        }

        public ManagementPath Path { get; set; }
        public ConnectionOptions Options { get; set; }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    public class ManagementObject
    {
        private readonly JObject properties;

        internal ManagementObject(JObject properties)
        {
            this.properties = properties;
        }

        /// <summary>A property's value, or null where the instance has none.</summary>
        public object this[string propertyName]
        {
            get
            {
                // A property missing from the instance, or dropped by the select list, gives null
                // in this stub. System.Management instead throws a ManagementException for a
                // property name it does not find.
                JToken value = properties.GetValue(propertyName, StringComparison.OrdinalIgnoreCase);
                if (value == null || value.Type == JTokenType.Null)
                    return null;
                return value is JArray ? value.ToObject<object[]>() : ((JValue)value).Value;
            }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        private static readonly Regex Query = new Regex(
            @"^\s*select\s+(?<select>.+?)\s+from\s+(?<class>\w+)(\s+where\s+(?<property>\w+)\s*=\s*(?<value>.+?))?\s*$",
            RegexOptions.IgnoreCase);

        private readonly ObjectQuery query;

        /// <summary>
        /// The scope is ignored here; the real searcher runs the query through it, on the machine
        /// and with the credentials it names.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            Match match = Query.Match(query.QueryString);
            if (!match.Success)
                throw new ArgumentException("Unsupported WMI query: " + query.QueryString);

            JObject classes = JObject.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("WMI_INSTANCES")));
            JArray instances = classes.GetValue(match.Groups["class"].Value, StringComparison.OrdinalIgnoreCase) as JArray ?? new JArray();
            string[] selected = match.Groups["select"].Value.Split(',').Select(p => p.Trim()).ToArray();
            string where = match.Groups["property"].Value;
            string value = match.Groups["value"].Value.Trim('\'', '"');

            List<ManagementObject> found = new List<ManagementObject>();
            foreach (JObject instance in instances.Children<JObject>())
            {
                if (where.Length > 0)
                {
                    JToken actual = instance.GetValue(where, StringComparison.OrdinalIgnoreCase);
                    if (actual == null || !string.Equals(actual.ToString(), value, StringComparison.OrdinalIgnoreCase))
                        continue;
                }
                JObject properties = selected.Contains("*") ? instance : new JObject(instance.Properties()
                    .Where(p => selected.Contains(p.Name, StringComparer.OrdinalIgnoreCase)));
                found.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(found);
        }
    }
}
