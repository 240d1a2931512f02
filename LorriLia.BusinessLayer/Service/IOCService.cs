/*
 * Contract with settable Sid, Lock, Command and Checksum properties, plus Dump returning a string.
 */
using System;
using System.Xml.Serialization;
namespace LorriLia.BusinessLayer.Service
{
	public interface IOCService
	{
		String Sid { set; get; }
		bool Lock { set; get; }
		BusinessConstants.OCServiceCommand Command { set; get; }
		string Dump();
		String Checksum { set; get; }
	}
}
