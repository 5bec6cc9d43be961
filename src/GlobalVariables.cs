/*
 * Holds a process-wide company name and notifies subscribers when it changes. The setter passes
 * through SetIfChanged, which updates the backing field and reports whether anything changed. Only
 * then is PropertyChanged raised with the property name and the new value. Callers can register
 * callbacks, or force a notification that looks up a public static property by name through
 * reflection and sends its current value.
 */
using System;

namespace GlobalVariablesNamespace
{
    public static class GlobalVariables
    {
        private static string _CompanyName;

        private delegate void PropertyChangedHandler(string propertyName, object propertyValue);
        private static event PropertyChangedHandler PropertyChanged;

        public static string CompanyName
        {
            get 
            {
                return _CompanyName;
            }
            set
            {
                if (SetIfChanged(value, ref _CompanyName))
                {
                    PropertyChanged?.Invoke(nameof(CompanyName), value);
                }
            }
        }

        internal static bool SetIfChanged<T>(T value, ref T current)
        {
            // Two nulls count as unchanged, while a null replacing a value clears the field and
            // counts as a change.
            if (value == null && current == null)
            {
                return false;
            }
            else if (value == null && current != null)
            {
                current = default;
                return true;
            }
            // Here value is non-null, so Equals decides; for example, setting "Acme" over "Acme"
            // returns false and raises no event.
            if (!value.Equals(current))
            {
                current = value;
                return true;
            }
            return false;
        }

        internal static void SubscribeToPropertyChanged(Action<string, object> callback)
        {
            // Each call adds a new wrapper lambda, so the same callback registered twice is
            // invoked twice per change.
            PropertyChanged += (name, value) => callback(name, value);
        }

        internal static void ForceNotifyPropertyChanged(string propertyName)
        {
            var property = typeof(GlobalVariables).GetProperty(propertyName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
            // Unknown names and non-public properties are ignored without raising anything.
            if (property != null)
            {
                PropertyChanged?.Invoke(propertyName, property.GetValue(null));
            }
        }
    }
}
