using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZaltaLia
{
    /// <summary>
    /// Snapshots every public property's value at construction so Reset can restore it. Derived
    /// field initializers have run by then, but derived constructor bodies have not.
    /// </summary>
    public abstract class ResetObject
    {
        //Create a list of all the properties of the class and store the default property values.
        private Dictionary<string, object> _PropertyValues = new Dictionary<string, object>();
        //You can also specify properties to ignore while resetting
        private List<string> _PropertyValuesIgnoredToReset = new List<string>();

        //Constructor
        public ResetObject()
        {
            PropertyInfo[] pInfo = this.GetType().GetProperties();
            foreach (var p in pInfo)
            {
                if (!_PropertyValuesIgnoredToReset.Contains(p.Name))
                {
                    _PropertyValues.Add(p.Name, p.GetValue(this, null));
                }
            }
        }
        //Reset the properties of the class
        public virtual void Reset()
        {
            PropertyInfo[] pInfo = this.GetType().GetProperties();
            foreach (var p in pInfo)
            {
                // Every public property needs a public setter, or SetValue throws.
                p.SetValue(this, (_PropertyValues.ContainsKey(p.Name) ? _PropertyValues[p.Name] : null), null);
            }
        }
    }
}
