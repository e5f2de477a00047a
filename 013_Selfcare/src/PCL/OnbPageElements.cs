/*
 * Content of one onboarding page: its position, texts and icon, plus the offer action type,
 * OfferCalogID and whether the subscribe button is shown.
 */
using System;
using Selfcare.PCL.Legacy.BL.Enum;

namespace Selfcare.PCL
{
	public class OnbPageElements
	{
		public int Index { get; set; }
		public string Title { get; set; }
		public string Description { get; set; }
		public string IconName { get; set; }
		public string ButtonTitle { get; set; }
		public OfferActionTypeEnum actionType { get; set; }
		public int OfferCalogID { get; set; }
		public bool ShowSubscribeButton { get; set; }
	}
}
