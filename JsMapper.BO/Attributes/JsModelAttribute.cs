/*
 * Attribute carrying a name, JavaScript namespace and URL as settable properties; the shorter
 * constructors chain into the three-argument one, filling omitted leading values with null.
 */
using System;

namespace JsMapper.BO.Attributes
{
    public class JsModelAttribute : Attribute
    {
        private string _name, _url, _jsNamespace;

        public JsModelAttribute(string name, string jsNamespace, string url)
        {
            JsNamespace = jsNamespace;
            Url = url;
            Name = name;
        }

        public JsModelAttribute(string jsNamespace, string url) : this(null, jsNamespace, url)
        {
        }

        /// <summary>
        /// Chains through the two-argument overload, so both Name and JsNamespace end up null.
        /// </summary>
        public JsModelAttribute(string url) : this(null, url)
        {
        }

        /// <summary>
        /// Leaves all three values null, so they can be given as named property arguments.
        /// </summary>
        public JsModelAttribute()
        {
        }


        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        public string JsNamespace
        {
            get { return _jsNamespace; }
            set { _jsNamespace = value; }
        }
    }
}
