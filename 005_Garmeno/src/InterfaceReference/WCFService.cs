/*
 * SOAP 1.1 client calls, document/literal and wrapped, for five operations of the IWCFInterface
 * contract. Each method hands its arguments to Invoke, which builds the request from the method's
 * attributes and returns the response parts as an object array. The three upload methods send a
 * byte array as base64 and report a bool, with a Specified flag that is always set to true.
 * DBToMobil and ParameterToMobil return a string.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Garmeno.InterfaceReference
{
    /// <summary>
    /// Web reference (SOAP 1.1 client) to the PC program's WCF service (PDAInterface, contract
    /// IWCFInterface on a BasicHttpBinding); the address is set through Url.
    /// </summary>
    [WebServiceBinding(Name = "BasicHttpBinding_IWCFInterface", Namespace = "http://tempuri.org/")]
    public class WCFService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Request and response namespace of every operation, matching the namespace of the
        /// binding.
        /// </summary>
        private const string ns = "http://tempuri.org/";

        [SoapDocumentMethod("http://tempuri.org/IWCFInterface/XMLFromMobil", RequestNamespace = ns, ResponseNamespace = ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void XMLFromMobil([XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] zipbytes, out bool XMLFromMobilResult, [XmlIgnore] out bool XMLFromMobilResultSpecified)
        {
            // Invoke finds the calling method's attributes by this name, so the string has to
            // match the method name.
            object[] results = Invoke("XMLFromMobil", new object[] { zipbytes });
            // results[0] holds the operation's result, which is unboxed to bool.
            XMLFromMobilResult = (bool)results[0];
            XMLFromMobilResultSpecified = true;
        }

        [SoapDocumentMethod("http://tempuri.org/IWCFInterface/JSONFromMobil", RequestNamespace = ns, ResponseNamespace = ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void JSONFromMobil([XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] zipbytes, out bool JSONFromMobilResult, [XmlIgnore] out bool JSONFromMobilResultSpecified)
        {
            object[] results = Invoke("JSONFromMobil", new object[] { zipbytes });
            JSONFromMobilResult = (bool)results[0];
            JSONFromMobilResultSpecified = true;
        }

        [SoapDocumentMethod("http://tempuri.org/IWCFInterface/PSIFromMobil", RequestNamespace = ns, ResponseNamespace = ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void PSIFromMobil([XmlElement(DataType = "base64Binary", IsNullable = true)] byte[] zipbytes, out bool PSIFromMobilResult, [XmlIgnore] out bool PSIFromMobilResultSpecified)
        {
            object[] results = Invoke("PSIFromMobil", new object[] { zipbytes });
            PSIFromMobilResult = (bool)results[0];
            PSIFromMobilResultSpecified = true;
        }

        [SoapDocumentMethod("http://tempuri.org/IWCFInterface/DBToMobil", RequestNamespace = ns, ResponseNamespace = ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string DBToMobil([XmlElement(IsNullable = true)] string crc)
        {
            // The crc string may be null and is then sent as a nil element. The reply may come
            // back as null in the same way.
            return (string)Invoke("DBToMobil", new object[] { crc })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/IWCFInterface/ParameterToMobil", RequestNamespace = ns, ResponseNamespace = ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(IsNullable = true)]
        public string ParameterToMobil()
        {
            // The operation takes no arguments, so an empty array is passed.
            return (string)Invoke("ParameterToMobil", new object[0])[0];
        }
    }
}
