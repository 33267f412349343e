/*
 * Wraps a set of remote services on one host, reached either through Thrift binary clients over
 * framed sockets on fixed ports or through HTTP POST endpoints under a base URL built from the
 * host. Each service class stores the host and a handler URL; each HTTP method appends its method
 * name, builds form fields (token plus the paging strings page, start and limit), posts them
 * through the static Request helper, takes the "data" array out of the JSON reply, and
 * deserializes it into typed records. The token returned by SessionService.login is the first
 * argument of every other call. Some methods rewrite null numeric fields to 0 in the raw JSON text
 * before deserializing. Failures are rethrown as a new Exception or WebException carrying the
 * message.
 */
using System;
using Thrift;
using Thrift.Transport;
using Thrift.Protocol;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Specialized;
using System.Reflection;

namespace ixriRia
{
	/// <summary>
	/// Issues and releases session tokens. With thrift true the constructor opens a socket on port
	/// 9001 and calls go through the Thrift client; otherwise login and logout post JSON-RPC bodies
	/// to urlcommon.
	/// </summary>
	public class SessionService
	{
		private string ip;
		/// <summary>
		/// Assigned only when the constructor's thrift argument is true, so it stays null in HTTP
		/// mode.
		/// </summary>
		private sessionService.Client client;
		private string urlcommon="";
		private bool usethrift=false;

		public SessionService (string ipHost,bool thrift=false)
		{

		ip = ipHost;
        urlcommon="http://"+ip+"/jsonrpc/extjs/sessionHandler/"; 
		usethrift=thrift;
		
		if(thrift){
			
			try {
					// The socket is wrapped in framed transport and binary protocol, so the server
					// must use the same framing and protocol; Open runs after the client is
					// created and the connection is then reused by every later call on this
					// object.
					TTransport tr = new TSocket(ip, 9001);
					TTransport transport = new TFramedTransport(tr);
					TProtocol protocol = new TBinaryProtocol(transport);       
					client = new sessionService.Client(protocol);
				transport.Open();
			} catch (Thrift.TApplicationException x) {
				// Each catch builds a plain Exception from the caught exception's message and its
				// InnerException, not from the caught exception itself.
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}
		
		}


	}

	/// <summary>
	/// Gives callers the raw Thrift client for calls this class does not wrap; null when built
	/// without thrift.
	/// </summary>
	public sessionService.Client getClient(){

			return client;

		}

		/// <summary>
		/// In Thrift mode all six arguments are passed on; the JSON path sends only
		/// "username@domain", password and resource, so request_date and browser_tz have effect
		/// only over Thrift.
		/// </summary>
		public string login (string username, string password, string domain, string resource="Lantaza.user", string request_date=null, string browser_tz=null)
		{
			if(usethrift){
				try {
					return client.login(username, password, domain, resource, request_date, browser_tz);	
				} catch (Thrift.TApplicationException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Thrift.Transport.TTransportException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Exception x) {
					throw new Exception(x.Message,x.InnerException);
				}

			}else{

				string url=urlcommon;

				// Username "u" and domain "d" give the first positional parameter "u@d".
				string[] param= {username+"@"+domain,password,resource}	;

				var request= new JsonRequest(){method="login",id=0,param=param};

				var jsonRequest=JsonConvert.SerializeObject(request);

				// The C# property is named param because params is a keyword; this rename gives
				// the body {"method":"login","params":[...],"id":0}, the key the JSON-RPC handler
				// reads.
				jsonRequest=jsonRequest.Replace("\"param\":","\"params\":");

				var responseFromServer=Request.CallWebMethodJsonData(url, jsonRequest);
				JObject responseParsed=JObject.Parse(responseFromServer);

				// The JToken-to-string cast yields null when "result" is missing or null, so a
				// failed login can return null rather than throw.
				string token=(string)responseParsed["result"];

				return token;

			}

			
		}

		/// <summary>
		/// Ends the session for token. In HTTP mode the token is the only positional parameter, and
		/// an HTTP failure surfaces as the WebException rethrown by Request.CallWebMethodJsonData.
		/// </summary>
		public void logout (string token)
		{
			if(usethrift){
				try {
					client.logout(token);	
				} catch (Thrift.TApplicationException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Thrift.Transport.TTransportException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Exception x) {
					throw new Exception(x.Message,x.InnerException);
				}


			}else{

				string url=urlcommon;

				string[] param= {token}	;

				var request= new JsonRequest(){method="logout",id=0,param=param};

				var jsonRequest=JsonConvert.SerializeObject(request);

				jsonRequest=jsonRequest.Replace("\"param\":","\"params\":");

				var responseFromServer=Request.CallWebMethodJsonData(url, jsonRequest);
				

			}


		}




		/// <summary>
		/// Goes through the Thrift client in either mode; there is no HTTP branch.
		/// </summary>
		public List<String> get_permissionlist (string token)
		{


			try {
				return client.get_permissionlist (token);
			} catch (Thrift.TApplicationException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}

		
		}


		/// <summary>
		/// Goes through the Thrift client in either mode, returning the language string for the
		/// session.
		/// </summary>
		public string get_user_language (string token)
		{

			try {
				return client.get_user_language (token);
			} catch (Thrift.TApplicationException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}


		}

		/// <summary>
		/// Body object serialized by Json.NET; only the public properties method, param and id are
		/// written, since Json.NET skips the non-public backing properties by default.
		/// </summary>
		private class  JsonRequest
		{
			string method_{get;set;}

			public string method{

				get{
					return method_;
				}set{
					method_=value;
				}

			}

			string[] params_{get;set;}

			public string[] param{

				get{
					return params_;
				}set{
					params_=value;
				}

			}

			int id_{get;set;}

			public int id{

				get{
					return id_;
				}set{
					id_=value;
				}

			}


		}


	}


	/// <summary>
	/// Same two-mode layout as SessionService, with Thrift on port 9005 and HTTP under the
	/// authedPhonebookHandler path, where the method name is appended to the URL.
	/// </summary>
	public class PhonebookService
	{
		private string ip;
		private authedPhonebookService.Client client;
	
		private string urlcommon="";
		private bool usethrift=false;

		public PhonebookService (string ipHost,bool thrift=false)
		{

			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/authedPhonebookHandler/"; 
			usethrift=thrift;
			
			if(thrift){
				
				try {
					TTransport tr = new TSocket(ip, 9005);
					TTransport transport = new TFramedTransport(tr);
					TProtocol protocol = new TBinaryProtocol(transport);       
					client = new authedPhonebookService.Client(protocol);
					transport.Open();
				} catch (Thrift.TApplicationException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Thrift.Transport.TTransportException x) {
					throw new Exception(x.Message,x.InnerException);
				} catch (Exception x) {
					throw new Exception(x.Message,x.InnerException);
				}
				
			}


		}

		public authedPhonebookService.Client getClient(){

			return client;

		}

		/// <summary>
		/// Thrift-only variant of get_contact with no paging arguments.
		/// </summary>
		public List<Contact> get_contact_t(string token, int phonebookid, string filter, string phonebooktype, string group , int sizelimit, List<string> attrlist)
		{


			try {
				return client.get_contact (token,phonebookid,filter, phonebooktype, group ,sizelimit, attrlist);
			} catch (Thrift.TApplicationException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}


		
		}


		/// <summary>
		/// The two modes send different arguments: Thrift gets sizelimit and attrlist but no
		/// paging, while HTTP gets page, start and limit (defaults "1", "0", "25") but not
		/// sizelimit or attrlist.
		/// </summary>
		public List<Contact> get_contact(string token, int phonebookid, string filter, string phonebooktype, string group , int sizelimit, List<string> attrlist,string page="1",string start="0",string limit="25"){

					if(usethrift){
							try {
								return client.get_contact (token,phonebookid,filter, phonebooktype, group ,sizelimit, attrlist);
							} catch (Thrift.TApplicationException x) {
								throw new Exception(x.Message,x.InnerException);
							} catch (Thrift.Transport.TTransportException x) {
								throw new Exception(x.Message,x.InnerException);
							} catch (Exception x) {
								throw new Exception(x.Message,x.InnerException);
							}




					}else{


						var url=urlcommon+"get_contact";

						NameValueCollection param=new NameValueCollection();
						param.Add("token",token);
						param.Add("phonebookid",phonebookid.ToString());
						// A null filter or group reaches Request.CallWebMethod as a null value,
						// which WebUtility.UrlEncode turns into an empty field such as "filter=".
						param.Add("filter",filter);
						param.Add("phonebooktype",phonebooktype);
						param.Add("group",group);
						param.Add("limit",limit);
						param.Add("start",start);
						param.Add("page",page);

						try {

							// getJsonData throws with the server's "msg" text when the reply has
							// no "data" array, so that message reaches the caller through the
							// catch below.
							string responseFromServer=Request.CallWebMethod(url,param);

							var data=Request.getJsonData(responseFromServer);

							if(data!=null){
								List<Contact> contacts = JsonConvert.DeserializeObject<List<Contact>>(data);
								return contacts; 
							}
							else{
								throw new Exception(responseFromServer);
							}




						}catch (WebException se) {
							// A WebException is rewrapped with the original as its inner
							// exception; anything else, including JSON errors, becomes a plain
							// Exception wrapping the original.
							throw new WebException(se.Message,se);
						} catch (Exception ex) {
							throw new Exception(ex.Message,ex);
						}



					}

	

		}


	}


	/// <summary>
	/// The constructor picks the mode: the two-argument form opens Thrift on port 9007 and leaves
	/// urlcommon empty, while the one-argument form sets urlcommon and leaves client null. The
	/// string overload of get_numbers_for_user needs the latter, the ORMFilter overload the former.
	/// </summary>
	public class FaxnumberService
	{
		private string ip;
		private faxnumberService.Client client;
		private string urlcommon="";
		

		public FaxnumberService (string ipHost,string thrift)
		{

			ip = ipHost;

			try {
				
				TTransport tr = new TSocket(ip, 9007);
				TTransport transport = new TFramedTransport(tr);
				TProtocol protocol = new TBinaryProtocol(transport);       
				client = new faxnumberService.Client(protocol);
				transport.Open();
			} catch (Thrift.TApplicationException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}

		

		}


		public FaxnumberService (string ipHost)
		{
			
			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/faxnumberHandler/"; 
			
			
		}



		/// <summary>
		/// HTTP form of the lookup: posts the token and paging strings and deserializes the "data"
		/// array into fax number records.
		/// </summary>
		public List<TFaxnumber> get_numbers_for_user (string token,string page="1",string limit="25",string start="0")
		{

			var url=urlcommon+"get_numbers_for_user";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);


			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);

				List<TFaxnumber> numbers = JsonConvert.DeserializeObject<List<TFaxnumber>>(data);


				return numbers; 


			
			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}


			
		}

		public faxnumberService.Client getClient(){

			return client;


		}


		/// <summary>
		/// Thrift form: the server returns a dictionary of lists keyed by int, and the loop keeps
		/// whichever list is enumerated last. A reply {5: [a, b]} returns [a, b]; an empty
		/// dictionary returns null.
		/// </summary>
		public List<TFaxnumber> get_numbers_for_user(string token,ORMFilter filter )
		{
			


			try {
				
				List<TFaxnumber> numbers=null;

				Dictionary<int, List<TFaxnumber> > dic_numbers= client.get_numbers_for_user(token,filter);

				var values = dic_numbers.Values;

				foreach (List<TFaxnumber> list in values) {

					numbers=list;

				}
				
				return numbers;

			}catch (Thrift.TApplicationException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Thrift.Transport.TTransportException x) {
				throw new Exception(x.Message,x.InnerException);
			} catch (Exception x) {
				throw new Exception(x.Message,x.InnerException);
			}


			
		}


	}

	/// <summary>
	/// HTTP-only reader of the registryHandler endpoints, returning interaction and fdr lists with
	/// server-side sorting fixed to descending.
	/// </summary>
	public class ReportService
	{
		private string ip;
		private faxnumberService.Client client;
		private string urlcommon="";


	
		public ReportService (string ipHost)
		{
			
			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/registryHandler/"; 
			
			
		}



		/// <summary>
		/// Asks the server for the newest entries first by sorting on start_time descending; the
		/// default page size is 200.
		/// </summary>
		public List<TInteraction> read_latest (string token,string page="1",string limit="200",string start="0")
		{

			var url=urlcommon+"read_latest";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			param.Add("dir","DESC");
			param.Add("sort","start_time");


			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);

				List<TInteraction> report = JsonConvert.DeserializeObject<List<TInteraction>>(data);


				return report; 



			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}



		}


		/// <summary>
		/// Sorts by date descending; type defaults to "all", and query is added only when
		/// non-empty, so an empty query sends no filter field at all.
		/// </summary>
		public List<TFdr> get_personal_fdrlist (string token,string type="all",string query="",string page="1",string limit="200",string start="0")
		{

			var url=urlcommon+"get_personal_fdrlist";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("type",type);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			param.Add("dir","DESC");
			param.Add("sort","date");

			if(!string.IsNullOrEmpty(query)){
				param.Add("query",query);
			}


			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);

				List<TFdr> report = JsonConvert.DeserializeObject<List<TFdr>>(data);


				return report; 



			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}



		}


}


	/// <summary>
	/// HTTP-only client of userHandler, reading users and the caller's extensions.
	/// </summary>
	public class UserService
	{

		private string ip;

	
		private string urlcommon="";
	


		
		public UserService (string ipHost)
		{
			
			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/userHandler/"; 
			
			
		}




		public List<TUser> read (string token,string page="1",string limit="200",string start="0")
		{

			var url=urlcommon+"read";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			

			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);
				// getJsonData returns indented Json.NET text, which writes "key": value with one
				// space, so this exact pattern matches; a null role_id becomes 0 before
				// deserializing into TUser.
				data=data.Replace("\"role_id\": null","\"role_id\": 0");

				List<TUser> users = JsonConvert.DeserializeObject<List<TUser>>(data);


				return users; 
				


			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
			
		}


		public List<TUser> unprivileged_read (string token,string query="",string page="1",string limit="200",string start="0")
		{
			
			var url=urlcommon+"unprivileged_read";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);			
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			
			if(!string.IsNullOrEmpty(query)){
				param.Add("query",query);
			}
			
			
			try {
				
				string responseFromServer=Request.CallWebMethod(url,param);
				
				var data=Request.getJsonData(responseFromServer);
				
				
				TUser tuser=new TUser();

				// The new TUser serves only to supply its type's properties; each integer-typed
				// property has its null value in the text replaced by 0.
				data=Request.sanitize_response(data,tuser);

				List<TUser> users = JsonConvert.DeserializeObject<List<TUser>>(data);
				
				
				return users; 
				
				
				
			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
			
		}



		public List<TExtension> read_myextensions (string token, string page="1",string limit="100",string start="0"){
			
			var url=urlcommon+"read_myextensions";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			
			
			try {
				
				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);
                // Same exact-text rewrite as role_id in read, for the extension's pickupgroup_id
                // field.
                data=data.Replace("\"pickupgroup_id\": null","\"pickupgroup_id\": 0");
				
				List<TExtension> extensions = JsonConvert.DeserializeObject<List<TExtension>>(data);
				
				
				return extensions; 


			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
		}




	}


	/// <summary>
	/// HTTP-only client of extensionHandler, filtering extensions by the user they belong to.
	/// </summary>
	public class ExtensionService
	{
		
		private string ip;
		
	
		private string urlcommon="";
	

		public ExtensionService (string ipHost)
		{
			
			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/extensionHandler/"; 
			
			
		}

		/// <summary>
		/// Builds the association filter as compact JSON: "42" gives
		/// [{"property":"user_id","value":42}] with a number, while "abc" gives "value":"abc" as a
		/// string, and a null id gives "value":null.
		/// </summary>
		private static string userAssociation(string user_id){
			long number;
			JToken value = long.TryParse(user_id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number) ? new JValue(number) : new JValue(user_id);
			return new JArray(new JObject{{"property","user_id"},{"value",value}}).ToString(Formatting.None);
		}




		/// <summary>
		/// Full read filtered to one user; the integer-typed TExtension fields are nulled-to-0 by
		/// sanitize_response before deserializing.
		/// </summary>
		public List<TExtension> read (string token,string user_id,string page="1",string limit="200",string start="0"){

			var url=urlcommon+"read";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			param.Add("association",userAssociation(user_id));
			
			
			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);

				TExtension extension=new TExtension();
				data=Request.sanitize_response(data,extension);

				List<TExtension> extensions = JsonConvert.DeserializeObject<List<TExtension>>(data);
				
				
				return extensions; 

			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
		}



		/// <summary>
		/// Like read but against unprivileged_read, with an optional query field sent only when
		/// non-empty.
		/// </summary>
		public List<TExtension> unprivileged_read (string token,string user_id,string query="", string page="1",string limit="200",string start="0"){
			
			var url=urlcommon+"unprivileged_read";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);			
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);
			param.Add("association",userAssociation(user_id));

			if(!string.IsNullOrEmpty(query)){
				param.Add("query",query);
			}
			
			
			try {
				
				string responseFromServer=Request.CallWebMethod(url,param);
				
				var data=Request.getJsonData(responseFromServer);
				
				TExtension extension=new TExtension();
				data=Request.sanitize_response(data,extension);


				List<TExtension> extensions = JsonConvert.DeserializeObject<List<TExtension>>(data);
				
				
				return extensions; 
				
			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
		}




	}

	/// <summary>
	/// HTTP-only client of applicenseHandler, creating and updating application licence records.
	/// </summary>
	public class ApplicenseService
	{
		
		private string ip;
		
		
		private string urlcommon="";
		

		public ApplicenseService (string ipHost)
		{
			
			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/applicenseHandler/"; 
			
			
		}



		public List<TApplicense> create (string token, string  application)
		{
			
			var url=urlcommon+"create";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);			
			// The record goes in a single "data" field as a one-element compact array, e.g.
			// application "x" gives [{"application":"x"}].
			param.Add("data",new JArray(new JObject{{"application",application}}).ToString(Formatting.None));
			
			
			try {
				
				string responseFromServer=Request.CallWebMethod(url,param);
				
				var data=Request.getJsonData(responseFromServer);
				
				List<TApplicense> appLicense = JsonConvert.DeserializeObject<List<TApplicense>>(data);
				
				
				return appLicense; 
				
			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
		}


		public List<TApplicense> update (string token, string  application, string id, string tokenApp)
		{
			
			var url=urlcommon+"update";
			
			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);			
			long idNumber;
			// The id is sent as a JSON number when it parses as an integer ("7" gives 7) and as a
			// string otherwise ("a7" stays "a7").
			JToken idValue = long.TryParse(id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out idNumber) ? new JValue(idNumber) : new JValue(id);
			// tokenApp is a field of the record itself, separate from the session token sent in
			// the "token" form field.
			param.Add("data",new JArray(new JObject{{"application",application},{"id",idValue},{"token",tokenApp}}).ToString(Formatting.None));
			
			
			try {
				
				string responseFromServer=Request.CallWebMethod(url,param);
				
				var data=Request.getJsonData(responseFromServer);
				
				List<TApplicense> appLicense = JsonConvert.DeserializeObject<List<TApplicense>>(data);
				
				
				return appLicense; 
				
			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}
			
			
		}


	}


	public class DialerService
	{

		private string ip;


		private string urlcommon="";



		public DialerService (string ipHost)
		{

			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/dialerHandler/"; 


		}



		/// <summary>
		/// Returns only the top-level success flag of the reply; a reply without "success"
		/// deserializes to false.
		/// </summary>
		public bool click_and_dial (string token, string number)
		{

			var url=urlcommon+"click_and_dial";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("number",number);


			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				GenericResponse response=Request.getGenericResponse(responseFromServer);


				return response.success; 

			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}


		}


	}


	public class PresenceService
	{

		private string ip;


		private string urlcommon="";



		public PresenceService (string ipHost)
		{

			ip = ipHost;
			urlcommon="http://"+ip+"/jsondata/extjs/presenceHandler/"; 


		}



		/// <summary>
		/// Optional query is sent only when non-empty; the default page size is 200.
		/// </summary>
		public List<TPresence> get_presence_info_for_domain (string token,string query="",string page="1",string limit="200",string start="0")
		{

			var url=urlcommon+"get_presence_info_for_domain";

			NameValueCollection param=new NameValueCollection();
			param.Add("token",token);
			param.Add("limit",limit);
			param.Add("start",start);
			param.Add("page",page);

			if(!string.IsNullOrEmpty(query)){
				param.Add("query",query);
			}


			try {

				string responseFromServer=Request.CallWebMethod(url,param);

				var data=Request.getJsonData(responseFromServer);

				List<TPresence> presences = JsonConvert.DeserializeObject<List<TPresence>>(data);


				return presences; 

			}catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			}


		}


	}


	/// <summary>
	/// Shape of replies that carry only a success flag and a message, read by
	/// Request.getGenericResponse.
	/// </summary>
	public class GenericResponse
	{
		public bool success { get; set; }

		public string message { get; set; }
	}


	/// <summary>
	/// Shared HTTP and JSON helpers used by every service class above.
	/// </summary>
	public static class Request{


		public static string CallWebMethod (string url, NameValueCollection param)
		{
			try {
				
				WebRequest request = WebRequest.Create(url);
				
				request.Method = "POST";
				
				string postData = "";
				
				// Builds form data key=value joined by "&": keys are sent as they are, values are
				// URL-encoded, so token "t" and page "1" give "token=t&page=1" once the trailing
				// "&" is trimmed.
				foreach (var key in param.Keys) {
					
					string paramKey=(string)key;
					
					postData +=paramKey+"="+WebUtility.UrlEncode(param[paramKey])+"&";
					
					
				}
				
				postData=postData.TrimEnd('&');
				
				
				byte[] byteArray = Encoding.UTF8.GetBytes(postData);
				
				
				request.ContentType = "application/x-www-form-urlencoded";
				
				// ContentLength is the UTF-8 byte count, not the character count, and must be set
				// before the request stream is opened.
				request.ContentLength = byteArray.Length;
				
				Stream dataStream = request.GetRequestStream();
				
				dataStream.Write(byteArray, 0, byteArray.Length);
				
				dataStream.Close();
				
				WebResponse response = request.GetResponse();
				
				Console.WriteLine(((HttpWebResponse)response).StatusDescription);
				
				dataStream = response.GetResponseStream();
				
				StreamReader reader = new StreamReader(dataStream);
				
				string responseFromServer = reader.ReadToEnd();
				
				// The reader is closed first, then the stream and response; the body text is
				// already in memory by this point.
				reader.Close();
				dataStream.Close();
				response.Close();
				
				return responseFromServer;
				
				
			} catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			} finally {
			}
		}

		public static string CallWebMethodJsonData (string url, string json)
		{
			try {
				
				var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				httpWebRequest.Method = "POST";
				httpWebRequest.ContentType="application/json; charset=utf-8";
				// StreamWriter on a stream defaults to UTF-8 without a byte order mark, which
				// matches the charset named in ContentType.
				var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());

				streamWriter.Write(json);
				streamWriter.Close();

			
				var httpResponse = httpWebRequest.GetResponse();
				Stream dataStream = httpResponse.GetResponseStream ();
				
				StreamReader reader = new StreamReader(dataStream);
				
				string responseFromServer = reader.ReadToEnd();
				httpResponse.Close();
				
				return responseFromServer;
				
				
			} catch (WebException se) {
				throw new WebException(se.Message,se);
			} catch (Exception ex) {
				throw new Exception(ex.Message,ex);
			} finally {
			}
		}

		/// <summary>
		/// Deserializes the whole reply into success and message; a parse failure is rethrown as a
		/// new Exception carrying only the message.
		/// </summary>
		public static GenericResponse getGenericResponse (string responseFromServer)
		{
			try {

				return JsonConvert.DeserializeObject<GenericResponse>(responseFromServer);

			} catch (Exception ex) {

				throw new Exception(ex.Message);

			}
		}

		/// <summary>
		/// Expects a top-level object with a "data" array and returns that array's indented text.
		/// Without "data" it throws the server's "msg"; a "data" that is not an array fails the
		/// cast. Either way only the message is kept.
		/// </summary>
		public static string getJsonData (string responseFromServer)
		{
			try {

				JObject data = JObject.Parse(responseFromServer);

				JArray arrayData=(JArray) data["data"];

				if(arrayData!=null){
					return arrayData.ToString();
				}else{

					var msg = (string) data["msg"];
					 
					throw new Exception(msg);
				}
				
				
			} catch (Exception ex) {
				
				throw new Exception(ex.Message);
				
				
			}
		}


		/// <summary>
		/// For every public property of obj's type whose type name contains "Int", rewrites "name":
		/// null to "name": 0, with name lowercased. A property PickupGroup_Id of type Int32 turns
		/// "pickupgroup_id": null into "pickupgroup_id": 0.
		/// </summary>
		public static string sanitize_response(string responsejson, object obj){

			try {
				
				Type t = obj.GetType();
				
				PropertyInfo[] props = t.GetProperties();
				
				foreach (PropertyInfo prop in props) {
					
					
				Type tp=prop.PropertyType;
				
					// Matches Int16, Int32, Int64 and UInt variants; a nullable int's type name is
					// Nullable`1 and does not match.
					if(tp.Name.Contains("Int"))
					{
						
						// Only keys equal to the lowercased property name, followed by exactly one
						// space, are matched, which fits the indented output of getJsonData.
						string search="\""+prop.Name.ToLower()+"\": null";	
						
						string change="\""+prop.Name.ToLower()+"\": 0";
						
					responsejson=responsejson.Replace(search, change);
						
					}
				
					
				}
				
				return responsejson;
	
			}catch(Exception){
				
				// Any exception during reflection returns the input text unchanged rather than
				// throwing.
				return responsejson;
				
			}
			
		}
	}
}
