/*
 * Base for client logic classes, holding the web service proxy they call. The default constructor
 * points a new proxy at ServiceForClient.asmx under the configured root URL and turns off Expect:
 * 100-continue; the other constructor reuses a given proxy.
 */
using System.Net;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GardeLin.BFLForClient.GardeLinService;
namespace GardeLin.BFLForClient
{
    /// BFLBaseCls
	public class BFLBaseCls
	{
		 string _sUrl;
		 public Service FoWebService;

		 public string FsUrl
		 {
			 get 
			 { 
				 return _sUrl; 
			 }
			 set 
			 { 
				 _sUrl = value; 
			 }
		 }

		 /// <summary>
		 /// 构造函数
		 /// </summary>
		 public BFLBaseCls()
		{
			FsUrl = Common.getWebServiceRootURL()+"ServiceForClient.asmx";
			System.Net.ServicePointManager.Expect100Continue = false;
			FoWebService = new Service();
			FoWebService.Url = FsUrl;
		}

		 public BFLBaseCls(Service oWebService)
		 {
			 FoWebService = oWebService;
		 }
	}
}
