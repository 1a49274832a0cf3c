using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Process-wide store of XmlSerializer instances, one per type, so that each serializer is
    /// built only once.
    /// </summary>
    public sealed class XMLSerializerCache 
    {
        private static object syncRoot = new object();
        private static volatile XMLSerializerCache instance;
        /// <summary>
        /// Static dictionary shared by all callers; every access to it takes the lock on syncRoot.
        /// </summary>
        private static Dictionary<Type, XmlSerializer> dictionary = new Dictionary<Type, XmlSerializer>();

        private XMLSerializerCache() {}

        public static XMLSerializerCache  Instance
        {
            get 
            {
                // Double-checked locking, made safe by the volatile field, means only one instance
                // is ever created.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new XMLSerializerCache();
                    }
                }

                return instance;
            }
        }

        public XmlSerializer GetSerializer(Type type)
        {
            lock (syncRoot)
            {
                // A type already seen returns the stored serializer and skips the costly XmlSerializer
                // construction.
                if (dictionary.ContainsKey(type))
                    return dictionary[type];

                XmlSerializer serializer = new XmlSerializer(type);
                // Held under the lock, so only one thread adds a given type.
                dictionary.Add(type, serializer);

                return serializer; 
            }
        }
    }
}
