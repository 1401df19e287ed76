/*
 * Reads a custom configuration section that holds a list of pack entries. Each entry has a
 * required unsigned main capacity and an optional model text. The section exposes the collection,
 * and the collection builds a PackElement for each "pack" child element. Entries are keyed by main
 * capacity, and callers can also read them by position.
 */
using System.Configuration;

namespace LiftPackMonitor
{
    public class PackConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("packs")]
        public PackElementCollection Packs
        {
            get { return (PackElementCollection)this["packs"]; }
            set { this["packs"] = value; }
        }
    }

    [ConfigurationCollection(typeof(PackElement))]
    public class PackElementCollection : ConfigurationElementCollection
    {
        internal const string PropertyName = "pack";

        public override ConfigurationElementCollectionType CollectionType
        {
            // In a basic map, entries are written as plain pack elements rather than as add,
            // remove or clear directives.
            get { return ConfigurationElementCollectionType.BasicMapAlternate; }
        }

        protected override string ElementName
        {
            get { return PropertyName; }
        }

        protected override bool IsElementName(string elementName)
        {
            // The match ignores case, so "Pack" or "PACK" also counts as an entry.
            return elementName.Equals(PropertyName, System.StringComparison.InvariantCultureIgnoreCase);
        }

        public override bool IsReadOnly()
        {
            return false;
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new PackElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            // Because the key is the capacity, two entries with the same mainCapacity count as the
            // same key.
            return ((PackElement)element).MainCapacity;
        }

        public PackElement this[int idx]
        {
            // The index is a position in collection order, not a capacity value.
            get { return (PackElement)BaseGet(idx); }
        }
    }

    public class PackElement : ConfigurationElement
    {
        /// <summary>
        /// As a required key, it must be present on every entry and parse as an unsigned integer.
        /// </summary>
        [ConfigurationProperty("mainCapacity", IsRequired = true, IsKey = true)]
        public uint MainCapacity
        {
            get { return (uint)this["mainCapacity"]; }
        }

        [ConfigurationProperty("model", IsRequired = false)]
        public string Model
        {
            get { return (string)this["model"]; }
        }
    }
}
