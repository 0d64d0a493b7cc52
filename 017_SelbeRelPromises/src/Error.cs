/*
 * Immutable error value for promises. It counts as an error when any of its fields is set,
 * converts to its integer code and formats itself for logs.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SelbeRel.Promises
{
    public readonly struct Error
    {
        public readonly int Code;
        public readonly String Message;
        public readonly Exception Exception;
        public readonly Dictionary<string, object> Data;
        /// <summary>
        /// Never assigned, so it holds the default struct, whose fields make IsError false.
        /// </summary>
        public static readonly Error NoError;

        public Error(int code = 0, string message = null, Exception exception = null, Dictionary<string, object> data = null)
        {
            this.Code = code;
            this.Message = message;
            this.Exception = exception;
            this.Data = data;
        }

        public bool IsError
        {
            get
            {
                // A zero code does not clear the error: Error(message: "x") is an error with Code
                // 0. A non-null Data counts even when it is empty, but an empty Message does not.
                return Code != 0 || !string.IsNullOrEmpty(Message) || Exception != null || Data != null;
            }
        }

        /// <summary>
        /// Converting to int keeps only the code, so an error that has only a message converts to
        /// 0.
        /// </summary>
        public static implicit operator int(Error error)
        {
            return error.Code;
        }

        public override string ToString()
        {
            if (!IsError)
            {
                return "None: Success";
            }

            var sb = new StringBuilder();

            // For example, code 5 with message "bad" and no other fields gives "Error : 5 |
            // Message : bad".
            sb.Append($"Error : {Code}");

            if (!string.IsNullOrEmpty(Message))
            {
                sb.Append(" | Message : " + Message);
            }

            if (Exception != null)
            {
                sb.Append($" | Exception : {Exception.ToString()}");
            }

            if (Data != null)
            {
                sb.Append(" | Data :");

                foreach (KeyValuePair<string, object> kvp in Data)
                {
                    sb.Append($" {kvp.Key}:{kvp.Value}");
                }
            }

            return sb.ToString();
        }
    }
}
