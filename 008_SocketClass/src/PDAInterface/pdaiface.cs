/*
 * Holds the serializable settings that SocketBase.getIfaceParm loads from pdaiface.xml;
 * ServerClass.SendDB sends its zipcrc32 value after "DBCRC " so the client can decide whether to
 * request the sdfzip file.
 */
using System;

namespace PDAInterface
{
	[System.Serializable()]
	public class pdaiface
	{
		public string zipcrc32;
		public string zipcrc32_lite;
        public string utolso;                  //ebben van kimentve az utoljára lekérdezett dátum
        public bool mindig_latszik;     //pdainterface mindig látszik (ha a leltárfelvétel le van zárva)
        public long egyseg;             //tárgyi eszköz 
        //hozzá-elévülés könyvelésével kapcsolatos napi kódok
        public int elotte_nap;
        public int utana_nap;
        
        public pdaiface(){}
	}
}
