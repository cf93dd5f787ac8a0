using System;
using Android.Runtime;

namespace Com.Tellavik.Sytavia.Campaign {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/interface[@name='CampaignListener']"
	[Register ("com/tellavik/sytavia/campaign/CampaignListener", "", "Com.Tellavik.Sytavia.Campaign.ICampaignListenerInvoker")]
	public partial interface ICampaignListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/interface[@name='CampaignListener']/method[@name='onNewCampaign' and count(parameter)=4 and parameter[1][@type='com.tellavik.sytavia.handshake.TCampaign'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("onNewCampaign", "(Lcom/tellavik/sytavia/handshake/TCampaign;IIZ)V", "GetOnNewCampaign_Lcom_tellavik_sytavia_handshake_TCampaign_IIZHandler:Com.Tellavik.Sytavia.Campaign.ICampaignListenerInvoker, PrimoScanAndroid")]
		void OnNewCampaign (global::Com.Tellavik.Sytavia.Handshake.TCampaign p0, int p1, int p2, bool p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tellavik.sytavia.campaign']/interface[@name='CampaignListener']/method[@name='onNewPushLink' and count(parameter)=1 and parameter[1][@type='com.tellavik.sytavia.handshake.Link']]"
		[Register ("onNewPushLink", "(Lcom/tellavik/sytavia/handshake/Link;)V", "GetOnNewPushLink_Lcom_tellavik_sytavia_handshake_Link_Handler:Com.Tellavik.Sytavia.Campaign.ICampaignListenerInvoker, PrimoScanAndroid")]
		void OnNewPushLink (global::Com.Tellavik.Sytavia.Handshake.Link p0);
	}
}
