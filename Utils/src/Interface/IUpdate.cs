/*
 * Describes an update as key/value pairs, exposing the SQL set clause text and its matching
 * parameters.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Utils.Interface
{
    public interface IUpdate
    {
        /// <summary>
        /// 键值集合
        /// </summary>
        Dictionary<string, object> KeyValues { get; set; }
        SqlParameter[] SqlParas { get; }
        string SqlSet { get; }
    }
}
