/*
 * Stores configuration preferences as a list of string key/value pairs, finds values by key
 * ignoring case, and writes the list as XML-like text. Dispose clears the list and sets it to
 * null, so later lookups or ToString calls throw.
 */
namespace DOFWindows.Code
{
    using System;
    using System.Collections.Generic;

    public class SystemPreferencesDataModel : IDisposable
    {
        public List<KeyValuePair<string, string>> ConfigKeys = new List<KeyValuePair<string, string>>();

        public string GetKeyValue(string key)
        {
            string keyValue = "";
            try
            {
                KeyValuePair<string, string> matchedConfigKey;

                // Find returns a default pair when nothing matches, so a missing key yields null
                // rather than throwing; with duplicate keys the first one wins.
                matchedConfigKey = this.ConfigKeys.Find((keyToFind) => (keyToFind.Key.ToLower() == key.ToLower()));
                
                keyValue = matchedConfigKey.Value;
            }
            catch (Exception ex)
            {
                // This is reached by errors such as a null key or a disposed list, and the
                // original exception text is appended.
                throw new Exception("Key \"" + key + "\" not found. For more details see following.\r\n" + ex.ToString());
            }
            return keyValue;
        }

        public void Dispose()
        {
            this.ConfigKeys.Clear();
            this.ConfigKeys = null;
            GC.SuppressFinalize(this);
        }

        public override string ToString()
        {
            string configPreferences = "<SystemPreferencesDataModel>";
            foreach (KeyValuePair<string, string> config in this.ConfigKeys)
            {
                // Keys and values are inserted without escaping.
                configPreferences = configPreferences + "\r\n<KeyValuePair><Key>" + config.Key + "</Key><Value>" + config.Value + "</Value></KeyValuePair>";
            }
            configPreferences = configPreferences + "\r\n</SystemPreferencesDataModel>";
            return configPreferences;
        }
    }
}
