/*
 * Generic envelope for API results: a success flag, an optional id, a payload object and an error
 * list that the constructor starts empty.
 */
using System.Collections.Generic;

namespace Marmoraria.dao
{
    public class ApiResponse
    {
        public ApiResponse()
        {
            ErrorList = new List<string>();
        }

        public long? id { get; set; }

        public List<string> ErrorList { get; set; }

        public bool Success { get; set; }

        public object data { get; set; }
    }
}
