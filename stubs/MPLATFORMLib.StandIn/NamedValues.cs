// Stands in for the MPLATFORMLib engine, which can't run here: the ordered name/value list behind
// the stand-in's props and frame strings.
namespace MPLATFORMLib.StandIn
{
    using System.Collections.Generic;

    class NamedValues
    {
        readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public int Count => items.Count;

        public KeyValuePair<string, string> this[int index] => items[index];

        public string Get(string name)
        {
            int index = IndexOf(name);
            return index < 0 ? "" : items[index].Value;
        }

        public void Set(string name, string value)
        {
            int index = IndexOf(name);
            var item = new KeyValuePair<string, string>(name, value);
            if (index < 0)
                items.Add(item);
            else
                items[index] = item;
        }

        public void Remove(string name)
        {
            int index = IndexOf(name);
            if (index >= 0)
                items.RemoveAt(index);
        }

        public void CopyTo(NamedValues other)
        {
            foreach (var item in items)
                other.Set(item.Key, item.Value);
        }

        int IndexOf(string name) => items.FindIndex(item => item.Key == name);
    }
}
