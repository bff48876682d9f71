/*
 * Collects key/value pairs and turns them into the set clause and parameter list of a SQL update.
 * AddKeyValue fills the one shared dictionary, and SqlSet and SqlParas rebuild their output from
 * it on every read. Both name placeholders "@"+key, so the clause and the parameters stay aligned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Utils.Interface;

namespace Utils
{
    public class UpdateParams:IUpdate
    {
        Dictionary<string, object> keyValues;
        public Dictionary<string, object> KeyValues
        {
            get
            {
                return keyValues;
            }
            set
            {
                keyValues = value;
            }
        }
        /// <summary>
        /// Creates the dictionary on first use and returns this so calls can chain. A repeated key
        /// makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public UpdateParams AddKeyValue(string key, object value)
        {
            if (KeyValues == null)
                KeyValues = new Dictionary<string, object>();
            KeyValues.Add(key, value);
            return this;
        }
        public SqlParameter[] SqlParas
        {
            get
            {
                List<SqlParameter> paras = new List<SqlParameter>();
                if (KeyValues != null)
                {
                    SqlParameter para;
                    foreach (KeyValuePair<string, object> item in KeyValues)
                    {
                        // The @ prefix matches the placeholder SqlSet writes, so key Name gives
                        // parameter @Name.
                        para = new SqlParameter("@" + item.Key, item.Value);
                        paras.Add(para);
                    }
                }
                // Returns an empty array, not null, when nothing was added.
                return paras.ToArray();
            }
        }
        public string SqlSet
        {
            get
            {
                string sqlset = string.Empty;
                List<string> keyValuesstr = new List<string>();
                if (KeyValues != null)
                {
                    foreach (KeyValuePair<string, object> item in KeyValues)
                    {
                        keyValuesstr.Add(string.Format("{0}={1}", item.Key, "@" + item.Key));
                    }
                    // Keys Name and Age give " set Name=@Name , Age=@Age". The leading space lets
                    // this follow other SQL text.
                    sqlset = " set " + string.Join(" , ", keyValuesstr.ToArray());
                }
                // With a null dictionary this is empty, but an empty dictionary still yields " set
                // " with nothing after it.
                return sqlset;
            }
        }
    }
}
