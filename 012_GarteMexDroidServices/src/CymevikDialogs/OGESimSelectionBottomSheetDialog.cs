using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Helpers.Droid.Services;
using GarteMex.Droid.Services.CymevikAdapters;
using Google.Android.Material.BottomSheet;
using Selfcare.PCL.CymevikData;

namespace GarteMex.Droid.Services.CymevikDialogs
{
    /// <summary>
    /// Bottom sheet listing the SIM kinds to choose from; a tap on one hands it to the selection
    /// command and closes the sheet, the close icon runs the cancel command.
    /// </summary>
    public class OGESimSelectionBottomSheetDialog : BottomSheetDialogFragment
    {
        readonly OGDialogContent _content;
        readonly PKISimDetails _elements;
        readonly RelayCommand<OBSIMDetails> _selectedOptionCallBackCommand;

        public OGESimSelectionBottomSheetDialog(string title, PKISimDetails elements, RelayCommand<OBSIMDetails> selectedOptionCallBackCommand, RelayCommand cancelCommand)
        {
            _content = new OGDialogContent { Title = title, CloseCommand = cancelCommand };
            _elements = elements;
            _selectedOptionCallBackCommand = selectedOptionCallBackCommand;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = _content.Build(inflater, container, Dismiss);
            var list = view.FindViewById<RecyclerView>(Resource.Id.og_list);
            list.Visibility = ViewStates.Visible;
            list.SetLayoutManager(new LinearLayoutManager(view.Context));
            list.SetAdapter(_elements.details.GetRecyclerAdapter<OBSIMDetails, ESimSelectionViewHolder>(BindViewHolder, CreateViewHolder));
            return view;
        }

        ESimSelectionViewHolder CreateViewHolder(ViewGroup parent, int viewType)
            => new ESimSelectionViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.og_esim_selection_item, parent, false));

        void BindViewHolder(ESimSelectionViewHolder holder, OBSIMDetails details, int position)
        {
            holder.SetHolder(Context, holder, details, position);
            holder.OnESimSelectionButtonClicked = (s, selected) =>
            {
                if (_selectedOptionCallBackCommand?.CanExecute(selected) ?? false) _selectedOptionCallBackCommand.Execute(selected);
                Dismiss();
            };
        }
    }
}
