/*
 * Declares a WCF service contract: each interface member marked OperationContract is an operation
 * that clients call through System.ServiceModel. Most operations send and return data as strings.
 * Three accept a byte array named zipbytes and return a bool, and DBToMobilSize also returns a
 * size through an out parameter. The cikkkeszlet enumeration is declared alongside the contract
 * and is passed into GetCikkList.
 */
using Opus4000DAL.Model;
using PDAInterface.JSONClass;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace PDAInterface.WCF
{
    [ServiceContract]
    public interface IWCFInterface
    {

        [OperationContract]
        string SayHello();

        [OperationContract]
        string InterfaceVersion();

        
        [OperationContract]
        bool PSIFromMobil(byte[] zipbytes);

        [OperationContract]
        bool XMLFromMobil(byte[] zipbytes);

        [OperationContract]
        bool JSONFromMobil(byte[] zipbytes);

        [OperationContract]
        string DBToMobil(string crc);

        /// <summary>
        /// WCF allows out parameters on operations, so the size travels back in the reply together
        /// with the string result.
        /// </summary>
        [OperationContract]
        string DBToMobilSize(string crc, out long size);

        [OperationContract]
        string ParameterToMobil();

        [OperationContract]
        string SzallrendToMobil();
        [OperationContract]
        string VevorendToMobil();
        [OperationContract]
        string BizMobilToPC(string commClass);

        [OperationContract]
        string OnlineVevorendLista();
        [OperationContract]
        string OnlineSzallrendLista();
        [OperationContract]
        string OnlineVevoszamlaLista();
        #region OnlineTelephelyRaktar

        [OperationContract]
        string OnlineVevorendListaRaktar(string telephely, string raktarkod);

        [OperationContract]
        string OnlineSzallrendListaRaktar(string telephely, string raktarkod);

        [OperationContract]
        string OnlineVevoszamlaListaRaktar(string telephely, string raktarkod);


        #endregion

        [OperationContract]
        string OnlineVevorendToMobil(string fejek);
        [OperationContract]
        string OnlineSzallrendToMobil(string fejek);
        [OperationContract]
        string OnlineVevoszamlaToMobil(string fejek);
        /// <summary>
        /// It returns void but is not marked IsOneWay, so the call is still request-reply and the
        /// caller waits for the service to finish.
        /// </summary>
        [OperationContract]
        void OnlineRendelesStatus(List<Opus4000DAL.Model.BizStatusz> bizStatusz);

        /// <summary>
        /// The default parameter values apply only to callers compiled against this interface
        /// directly; they are not part of the service metadata, so a proxy generated from it may
        /// require every argument.
        /// </summary>
        [OperationContract]
        string GetCikkList(string filter, bool barhol, cikkkeszlet cikkKeszlet, int? partner = null, bool csakpartnercikk = false, string raktar=null, string telephely=null);
        #region ÚJ függvény PDA-hoz
        [OperationContract]
        string GetCikk(string barcode, string raktarkod, string telephelykod);
        #endregion
        [OperationContract]
        string GetCikkByCikkszam(string cikkszam);
        [OperationContract]
        string GetKeszletByCikkszam(string cikkszam);
        [OperationContract]
        string GetAllKeszletByCikkszam(string cikkszam);


        [OperationContract]
        string GetKeszletByCikkszamRaktar(string cikkszam, string telephely, string raktar);

        [OperationContract]
        string GetCikkByID(int id);


        [OperationContract]
        string GetCikkKodByID(int id);

        [OperationContract]
        string GetCikkKodByCikkszam(string cikkszam);

        /// <summary>
        /// Both tuple items are nullable, so either price can come back null.
        /// </summary>
        [OperationContract]
        Tuple<decimal?, decimal?> GetPartnerAr(string partnerkod, string cikkszam, decimal mennyiseg);

        [OperationContract]
        bool FutarCimke(string szamlaszam);
        [OperationContract]
        bool GyariszamEllenorzes(string cikkszam, string gyariszam);
    }
    /// <summary>
    /// Members take the values 0, 1 and 2. As a contract parameter type, it is serialised by member
    /// name, so renaming a member breaks existing clients.
    /// </summary>
    public enum cikkkeszlet
    {
        OSSZES,
        CSAKKESZLETEN,
        NINCSKESZLETEN
    }
}
