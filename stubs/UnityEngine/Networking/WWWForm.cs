// Stand-in for the Unity engine: UnityEngine.WWWForm, a url-encoded form for WWW/UnityWebRequest posts.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        private readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            // Null becomes empty here; Unity throws encoding it.
            m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? string.Empty));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        /// <summary>
        /// Fixed here; Unity uses multipart once binary data is added.
        /// </summary>
        public Dictionary<string, string> headers => new Dictionary<string, string>
        {
            { "Content-Type", "application/x-www-form-urlencoded" }
        };

        public byte[] data
        {
            get
            {
                var body = new StringBuilder();
                foreach (var pair in m_Fields)
                {
                    if (body.Length > 0)
                    {
                        body.Append('&');
                    }
                    body.Append(Uri.EscapeDataString(pair.Key)).Append("=").Append(Uri.EscapeDataString(pair.Value));
                }
                return Encoding.UTF8.GetBytes(body.ToString());
            }
        }
    }
}
