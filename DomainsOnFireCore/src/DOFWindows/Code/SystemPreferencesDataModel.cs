/*
 * Holds configuration settings as a list of string key/value pairs, looks up a value by key
 * without regard to case, and renders the list as XML-like text. Dispose empties the list and sets
 * it to null, so later lookups or ToString calls fail.
 */
using System;
using System.Collections.Generic;

namespace DOFWindows.Code
{
    public class SystemPreferencesDataModel : IDisposable
    {
        /// <summary>
        /// Returns the value of the first pair whose key matches once both sides are lowercased. If
        /// no key matches, Find returns a default pair, so the method returns null rather than
        /// throwing. An exception raised during the search, such as one from a null argument or a
        /// null stored key, is rethrown with the key in its message.
        /// </summary>
        public string GetKeyValue(string key)
        {
            string returnValue = "";
            try
            {
                returnValue = ConfigKeys.Find(keyToFind => keyToFind.Key.ToLower() == key.ToLower()).Value;
            }
            catch (Exception ex)
            {
                throw new Exception("Key \"" + key + "\" not found. For more details see following.\r\n" + ex.ToString());
            }
            return returnValue;
        }

        public List<KeyValuePair<string, string>> ConfigKeys = new List<KeyValuePair<string, string>>();
        public void Dispose()
        {
            ConfigKeys.Clear();
            ConfigKeys = null;
            GC.SuppressFinalize(this);
        }
        public override string ToString()
        {
            string returnValue = "<SystemPreferencesDataModel>";
            foreach (KeyValuePair<string, string> keyValuePair in ConfigKeys)
            {
                returnValue += "\r\n<KeyValuePair><Key>" + keyValuePair.Key + "</Key><Value>" + keyValuePair.Value + "</Value></KeyValuePair>";
            }
            returnValue += "\r\n</SystemPreferencesDataModel>";
            return returnValue;
        }
    }
}
