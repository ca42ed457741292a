using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

namespace XmlUtils.XmlControl.Utils
{
    /// <summary>
    /// Arguments class
    /// 
    /// This class is used to handle the parsing of Command Line Arguments
    /// </summary>
    public class Arguments
    {
        /// <summary>
        /// Variable to hold all of Arguments that we have received
        /// </summary>
        private StringDictionary Parameters;

        /// <summary>
        /// Returns the first value given for each key, ignoring later repeats. StringDictionary
        /// stores keys in lower case, so lookups ignore case.
        /// </summary>
        public Arguments(string[] Args)
        {
            Parameters = new StringDictionary();

            // Start of Argument, Argument Chars
            Regex Spliter = new Regex(@"^-{1,2}|^/|=|:",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled);

            // Strips one optional quote at each end. Example: '"abc"' gives abc.
            Regex Remover = new Regex(@"^['""]?(.*?)['""]?$",
                                            RegexOptions.IgnoreCase | RegexOptions.Compiled);

            string Parameter = null;
            string[] Parts;

            // Valid parameters forms:
            // {-,/,--}param{ ,=,:}((",')value(",'))
            // Examples: 
            // -param1 value1 --param2 /param3:"Test-:-work" 
            //   /param4=happy -param5 '--=nice=--' --param6 hi2torial
            foreach (string Txt in Args)
            {
                // Try to split the string by Argument Chars
                Parts = Spliter.Split(Txt, 3);

                // One part is a bare value, two parts are a switch with no value, three parts are
                // a switch with an inline value.
                switch (Parts.Length)
                {
                    // Value Only: it belongs to the last parameter found
                    case 1:
                        if (Parameter != null)
                        {
                            // A bare value belongs to the switch just before it. With no pending
                            // switch, the value is dropped.
                            if (!Parameters.ContainsKey(Parameter))
                            {
                                Parts[0] = Remover.Replace(Parts[0], "$1");
                                Parameters.Add(Parameter, Parts[0]);
                            }
                            // The value was set
                            Parameter = null;
                        }
                        break;

                    // Parameter Only
                    case 2:
                        // We had a parameter, but not set with value, lets set this param without value
                        if (Parameter != null)
                            if (!Parameters.ContainsKey(Parameter))
                                Parameters.Add(Parameter, "true");

                        // Found parameter
                        Parameter = Parts[1];
                        break;

                    // parameters with arguments
                    case 3:
                        // We had a parameter, but not set with value, lets set this param without value
                        if (Parameter != null)
                            if (!Parameters.ContainsKey(Parameter))
                                Parameters.Add(Parameter, "true");

                        // set parameter
                        Parameter = Parts[1];

                        // parameters are case insensitive
                        if (!Parameters.ContainsKey(Parameter))
                        {
                            Parts[2] = Remover.Replace(Parts[2], "$1");
                            Parameters.Add(Parameter, Parts[2]);
                        }

                        Parameter = null;
                        break;

                    default:
                        continue;
                }
            }

            // We had a parameter, but not set with value, lets set this param without value
            if (Parameter != null)
                if (!Parameters.ContainsKey(Parameter))
                    Parameters.Add(Parameter, "true");
        }

        protected Arguments()
        {
        }

        // Retrieve a parameter value if it exists 
        // (overriding C# indexer property)
        public string this[string Param]
        {
            get
            {
                // Returns null for a parameter that was never given.
                return (Parameters[Param]);
            }
        }
    }
}
