/*
 * Binds a list of best-deal entries to list rows, each showing a bundle title and a description.
 * Rows are reused through convertView. The text language follows Language.BestMatch: Arabic fields
 * for Arabic, English fields for every other language.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Selfcare.BL.Enum;
using Selfcare.PCL.Legacy.DAL.Models;
using Selfcare.Utils;

namespace Selfcare.Droid.Sections.DataPlan.MyBestDeals {
	public class MyBestDealsAdapter : BaseAdapter<MyBestDealsResponse.MyBestDealListData> {
		/// <summary>
		/// Holds the caller's list by reference, so changes to that list appear once the list view
		/// is refreshed.
		/// </summary>
		List<MyBestDealsResponse.MyBestDealListData> myBestDealsDataList;
		Activity context;

		public MyBestDealsAdapter(Activity context, List<MyBestDealsResponse.MyBestDealListData> myBestDealsDataList) {
			this.myBestDealsDataList = myBestDealsDataList;
			this.context = context;
		}

		public override int Count {
			get { return myBestDealsDataList.Count; }
		}

		public override MyBestDealsResponse.MyBestDealListData this[int position] {
			get { return myBestDealsDataList[position]; }
		}

		/// <summary>
		/// The id is just the row position, so ids do not follow entries when the data changes.
		/// </summary>
		public override long GetItemId(int position) {
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent) {
			MyBestDealsResponse.MyBestDealListData item = myBestDealsDataList[position];

			View view = convertView; // re-use an existing view, if one is available
			if (view == null) { // otherwise create a new one
				// Inflated with a null parent, so the row root's layout parameters are not
				// resolved against the list.
				view = context.LayoutInflater.Inflate(Resource.Layout.layout_my_best_deals_list_item, null);
			}

			TextView bundleTitle = view.FindViewById<TextView>(Resource.Id.advanced_benefits_name);
			TextView bundleDescr = view.FindViewById<TextView>(Resource.Id.advanced_benefits_prevoius);

            if (Language.BestMatch == Selfcare.BL.Enum.Language.ARABIC) {
				// A missing Arabic name or description shows as empty text; it does not fall back
				// to the English field.
				bundleTitle.Text = item.bundleDisplayNameArabic != null ? item.bundleDisplayNameArabic : "";
				bundleDescr.Text = item.descriptionArabic != null ? item.descriptionArabic : "";
            } else {
				bundleTitle.Text = item.bundleDisplayNameEnglish != null ? item.bundleDisplayNameEnglish : "";
				bundleDescr.Text = item.descriptionEnglish != null ? item.descriptionEnglish : "";
            }

            return view;
        }
    }
}
