/*
 * Holds what one domain lookup gathered: the domain and the word it came from, owner contact
 * fields, the raw and parsed WHOIS responses, contact-section notes, and registration flags. It is
 * a plain property bag with no logic. Every property reads and writes its backing field directly,
 * so callers fill it in and read it back in any order.
 */
using System;
using System.Collections;

namespace GarmeDor.FastWhoIs
{
	public class AppComDomain
	{
		/// <summary>
		/// Gives each string an empty value and the list a fresh instance, so readers of those
		/// properties need no null checks right after construction.
		/// </summary>
		public AppComDomain()
		{
			_iID = 0;
			_sDomainName = "";
			_sFromWord = "";
			// new DateTime() equals DateTime.MinValue, which marks an extraction time that has not
			// been set yet.
			_dtDateExtracted = new DateTime();
			_bContactParsed = false;
			_sFax = "";
			_sTelephone = "";
			_sEmail = "";
			_sOwnerName = "";
			_sOwnerAddress = "";
			_sOwnerCountry = "";
			// Both flags start true, so a new object counts as ok and registered until a caller
			// records otherwise. Zero domains is the matching starting count.
			_bIsItOk = true;
			_bIsRegistered = true;
			_iNumberOfDomains = 0;
			_sWhoIsServerURLResponse = "";
			_sWhoIsTextResponse = "";
			_arrWhoIsParsedResponse = new ArrayList();
			_sContactSectionFound = "";
			_sContactSectionWarning = "";
			}
			#region Domain Authentication Responses
			private int _iID;
			private string _sDomainName;
			private string _sFromWord;
			private DateTime _dtDateExtracted;
			private bool _bContactParsed;
			private string _sFax;
			private string _sTelephone;
			private string _sEmail;
			private string _sOwnerName;
			private string _sOwnerAddress;
			private string _sOwnerCountry;
			public int ID
			{
				get { return _iID;  }
				set { _iID = value;  }
			}
			public string DomainName
			{
				get { return _sDomainName; }
				set { _sDomainName = value;  }
			}
			public string FromWord
			{
				get { return _sFromWord; }
				set { _sFromWord = value; }
			}
			public DateTime DateExtracted
			{
				get { return _dtDateExtracted; }
				set {  _dtDateExtracted = value;  }
			}
			public bool ContactParsed
			{
				get { return _bContactParsed; }
				set { _bContactParsed = value; }
			}
			public string Fax
			{
				get { return _sFax; }
				set { _sFax = value; }
			}
			public string Telephone
			{
				get { return _sTelephone; }
				set { _sTelephone = value; }
			}
			public string Email
			{
				get { return _sEmail; }
				set { _sEmail = value; }
			}
			public string OwnerName
			{
				get { return _sOwnerName; }
				set { _sOwnerName = value;  }
			}
			public string OwnerAddress
			{
				get { return _sOwnerAddress; }
				set { _sOwnerAddress = value;           }
			}
			public string OwnerCountry
			{
				get { return _sOwnerCountry; }
				set { _sOwnerCountry = value;  }
			}
			
			#endregion
			
			#region WhoIsServerSettings

			private string _sWhoIsServerURLResponse;
			private string _sWhoIsTextResponse;
			private ArrayList _arrWhoIsParsedResponse;
			private string _sContactSectionFound;
			private string _sContactSectionWarning;

			public string WhoIsServerURLResponse
			{
				get {  return _sWhoIsServerURLResponse;  }
				set { _sWhoIsServerURLResponse = value; }
			}
			public string WhoIsTextResponse
			{
				get {  return _sWhoIsTextResponse; }
				set { _sWhoIsTextResponse = value;  }			
			}
			/// <summary>
			/// The getter hands out the stored list itself, so items a caller adds change this
			/// object. The setter accepts any list, null included.
			/// </summary>
			public ArrayList WhoIsParsedResponse
			{
				get {  return _arrWhoIsParsedResponse;  }
				set {  _arrWhoIsParsedResponse = value;  }
			}
			public string ContactSectionFound
			{
				get {  return _sContactSectionFound;   }
				set {  _sContactSectionFound = value; }
			}
			public string ContactSectionWarning
			{
				get {  return _sContactSectionWarning;   }
				set {  _sContactSectionWarning = value;  }
				
			}
			
			#endregion
			
			#region DomainAuthenticationSettings

			private bool _bIsItOk;
			private bool _bIsRegistered;
			private int _iNumberOfDomains;
			
			public bool IsItOk
			{
				get {  return _bIsItOk;  }
				set {  _bIsItOk = value; }
			}
			public bool IsRegistered
			{
				get {  return _bIsRegistered; }
				set {  _bIsRegistered = value; }
			}
			public int NumberOfDomains
			{
				get {  return _iNumberOfDomains; }
				set {  _iNumberOfDomains = value;  }
			}

			#endregion

			#region Additional Search Information
			
			/// <summary>
			/// The constructor does not set these two fields, so LastWhoIsServer stays null and
			/// DateLastServer stays DateTime.MinValue until a caller assigns them.
			/// </summary>
			private string _sLastWhoIsServer;
			private DateTime _sDateLastServer;
			public string LastWhoIsServer
			{
				get {  return _sLastWhoIsServer;   }
				set {  _sLastWhoIsServer = value;  }
			}
			public DateTime DateLastServer
			{
				get {  return  _sDateLastServer;  }
				set {  _sDateLastServer = value;  }
			}
			
			#endregion
	}
}
