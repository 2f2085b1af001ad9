/*
 * Builds a SqlCommand from PetaPoco-style SQL and arguments without attaching a connection.
 * ParametersHelper rewrites every @name or @number placeholder into sequential @0, @1 and so on,
 * collecting the matching values in the same order. AddParam then creates one parameter per
 * collected value, naming each one from the current Parameters.Count so the names line up with the
 * rewritten text. Enumerables other than strings and byte arrays expand into comma-separated
 * placeholder lists.
 */
using PetaPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace SoltaZa {
    public class PetaPocoUtils {
        public IDbCommand CreateCommand(Sql sqlObject) {
            return CreateCommand(sqlObject.SQL, sqlObject.Arguments);
        }

        public IDbCommand CreateCommand(string sql, params object[] args) {
            System.Collections.Generic.List<object> argsDest = new System.Collections.Generic.List<object>();
            sql = ParametersHelper.ProcessParams(sql, args, argsDest);
            args = argsDest.ToArray();
            // A doubled @ is never matched by the placeholder regex, so @@x passes through
            // unchanged and becomes a literal @x here.
            sql = sql.Replace("@@", "@");
            IDbCommand cmd = new SqlCommand();
            cmd.CommandText = sql;
            foreach (var item in args) AddParam(cmd, item);
            return cmd;
        }

        // Add a parameter to a DB command
        void AddParam(IDbCommand cmd, object value) {
            // IDbDataParameter instance, just add it
            if (value is IDbDataParameter) {
                var parameter = value as IDbDataParameter;
                // A parameter passed in keeps its value and type, but any name the caller gave it
                // is replaced by its position.
                parameter.ParameterName = string.Format("{0}{1}", "@", cmd.Parameters.Count);
                cmd.Parameters.Add(parameter);
                return;
            }

            // Create the parameter
            var p = cmd.CreateParameter();
            // The nth parameter added is named @(n-1), which matches the placeholder ProcessParams
            // wrote for it.
            p.ParameterName = string.Format("{0}{1}", "@", cmd.Parameters.Count);
            if (value == null) {
                p.Value = DBNull.Value;
            } else {
                // Support passed in parameter values
                value = MapParameterValue(value);

                var t = value.GetType();
                if (t.IsEnum) {
                    // Enums are sent as their underlying integer value.
                    p.Value = Convert.ChangeType(value, Enum.GetUnderlyingType(t));
                } else if (t == typeof(string)) {
                    // Size is at least 4000: "abc" gets 4000, while a 5000-character string gets
                    // 5001.
                    p.Size = Math.Max((value as string).Length + 1, 4000);		// Help query plan caching by using common size
                    p.Value = value;
                } else {
                    p.Value = value;
                }
            }

            // Add it
            cmd.Parameters.Add(p);
        }

        /// <summary>
        /// Bools become 1 or 0.
        /// </summary>
        object MapParameterValue(object value) {
            // Look for bool values and convert to integer 0 or 1
            if (value is bool)
                return (bool)value == true ? 1 : 0;

            return value;
        }

        // Helper to handle named parameters from object properties
        internal static class ParametersHelper {
            /// <summary>
            /// Matches @ followed by word characters when it is not preceded by another @.
            /// </summary>
            static Regex rxParams = new Regex(@"(?<!@)@\w+", RegexOptions.Compiled);

            public static string ProcessParams(string sql, object[] args_src, List<object> args_dest) {
                return rxParams.Replace(sql, m => {
                    string param = m.Value.Substring(1);

                    object arg_val;

                    int paramIndex;
                    // Numbered form: with args [a, b], @1 picks b. Each use adds a fresh copy, so
                    // "@0 ... @0" becomes "@0 ... @1" with the value stored twice.
                    if (int.TryParse(param, out paramIndex)) {
                        // Numbered parameter
                        if (paramIndex < 0 || paramIndex >= args_src.Length)
                            throw new ArgumentOutOfRangeException(string.Format("Parameter '@{0}' specified but only {1} parameters supplied (in `{2}`)", paramIndex, args_src.Length, sql));
                        arg_val = args_src[paramIndex];
                    } else {
                        // Look for a property on one of the arguments with this name
                        bool found = false;
                        arg_val = null;
                        // Named form: the first argument with a public property of that exact name
                        // supplies the value.
                        foreach (var o in args_src) {
                            var pi = o.GetType().GetProperty(param);
                            if (pi != null) {
                                arg_val = pi.GetValue(o, null);
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                            throw new ArgumentException(string.Format("Parameter '@{0}' specified but none of the passed arguments have a property with this name (in '{1}')", param, sql));
                    }

                    // Expand collections to parameter lists
                    if ((arg_val as System.Collections.IEnumerable) != null && (arg_val as string) == null && (arg_val as byte[]) == null) {
                        // A list {5, 6} with one value already collected becomes "@1,@2". An empty
                        // collection yields no placeholders at all.
                        var sb = new System.Text.StringBuilder();
                        foreach (var i in arg_val as System.Collections.IEnumerable) {
                            sb.Append((sb.Length == 0 ? "@" : ",@") + args_dest.Count.ToString());
                            args_dest.Add(i);
                        }
                        return sb.ToString();
                    } else {
                        args_dest.Add(arg_val);
                        // A single value gets the index it was just stored at.
                        return "@" + (args_dest.Count - 1).ToString();
                    }
                });
            }
        }
    }
}
