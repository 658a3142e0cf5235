/*
 * Declares the callbacks a listener implements for campaign visibility, load results, completed
 * missions, promotion visibility and clicks.
 */
using System.Collections.Generic;

namespace Toast.Analytics
{
	public interface CampaignListener
	{
		void OnCampaignVisibilityChanged(string adspaceName, bool show);
		void OnCampaignLoadSuccess(string adspaceName);
		/// <summary>
		/// Failure reports carry both a numeric code and a message.
		/// </summary>
		void OnCampaignLoadFail(string adspaceName, int errorCode, string errorMessage);
		void OnMissionComplete(List<string> missionList);
		void OnPromotionVisibilityChanged(bool show);
        void OnCampaignClick(string callbackInfo);
	}
}
