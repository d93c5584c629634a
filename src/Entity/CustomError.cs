using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Entity
{
    /// <summary>
    /// A stored record that carries errors by key (a property's name): a grid shows them on the
    /// record's row and cells, and a form refuses to save while any is left.
    /// </summary>
    [Serializable]
    public class CustomError : KayitEntity, IDataErrorInfo
    {
        [NonSerialized]
        private Dictionary<string, string> errors;

        private Dictionary<string, string> Errors
        {
            get { return errors ?? (errors = new Dictionary<string, string>()); }
        }

        internal IEnumerable<string> ErrorKeys
        {
            get { return Errors.Keys.ToList(); }
        }

        public void AddError(string key, string message)
        {
            Errors[key] = message;
        }

        /// <summary>
        /// Clears the errors of the keys given, or all of them when no key is given.
        /// </summary>
        public void ClearErrors(string[] keys)
        {
            if (keys.Length == 0)
                Errors.Clear();
            foreach (string key in keys)
                Errors.Remove(key);
        }

        string IDataErrorInfo.Error
        {
            get { return string.Join(Environment.NewLine, Errors.Values); }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                string message;
                return Errors.TryGetValue(columnName, out message) ? message : "";
            }
        }
    }
}
