/*
 * The saved policy: a plain key=value text file. Each getter hands back its key's value as the
 * string the panels parse (the key is the getter's name less "get"), or null where the file or
 * the key is absent.
 */
using System.Collections.Generic;
using System.IO;

namespace HuPaiAssit.Method.Policy
{
    public class CustomPolicy
    {
        private Dictionary<string, string> values = new Dictionary<string, string>();

        public CustomPolicy(string path)
        {
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0)
                    values[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
        }

        private string get(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : null;
        }

        public string getShortKey_F3() { return get("ShortKey_F3"); }
        public string getShortKey_F4() { return get("ShortKey_F4"); }
        public string getShortKey_F5() { return get("ShortKey_F5"); }
        public string getShortKey_F6() { return get("ShortKey_F6"); }
        public string getShortKey_F7() { return get("ShortKey_F7"); }
        public string getShortKey_F8() { return get("ShortKey_F8"); }
        public string getShortKey_F9() { return get("ShortKey_F9"); }
        public string getchooseAutoSubmit() { return get("chooseAutoSubmit"); }
        public string getahead_price() { return get("ahead_price"); }
        public string getInstantSubmit() { return get("InstantSubmit"); }
        public string getDelaySubmit() { return get("DelaySubmit"); }
        public string getDelaySecSubmit() { return get("DelaySecSubmit"); }
        public string getchooseSecAheadSubmit() { return get("chooseSecAheadSubmit"); }
        public string getahead_sec() { return get("ahead_sec"); }
    }
}
