/*
 * A picker item that also holds the BlinkIdTypeEnum document type passed to its constructor.
 */
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements.Base;

namespace Selfcare.PCL.Matrixx.BL.Models
{
	public class BlinkIdTypeItem : Matrixx20PickerItem
	{
		public BlinkIdTypeEnum DocType { get; set; }

		public BlinkIdTypeItem(BlinkIdTypeEnum docType)
		{
			DocType = docType;
		}
	}
}
