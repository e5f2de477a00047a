/*
 * Shows an info dialog saying that a migration is not allowed, with wording chosen by the
 * subscription type. The dialog body is a list of text elements, passed to the dialog service
 * together with the title and an OK label.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using Selfcare.PCL.CymevikData.Enums;
using Selfcare.PCL.CymevikWidgetsElements;
using Selfcare.PCL.CymevikWidgetsElements.Enums;

namespace Selfcare.PCL.ViewModels.Base
{
    public class BaseMigrationValidationViewModel : Matrixx20BaseNavigationViewModel
    {
        /// <summary>
        /// Both parameters are optional. A null subscription takes the generic branch.
        /// </summary>
        public void ShowMigrationNotAllowedMessage(Matrixx20SubscriptionTypeEnum? subscription = null, RelayCommand closeCommand = null)
        {
            List<InfoDialogElement> list = new List<InfoDialogElement>();

            string title = _languageManager.Language.Title.OnBoarding.MigrateErrorTitle;

            // Postpaid and digital prepaid get one paragraph that carries the closing bottom
            // margin. Any other type, or no type at all, falls to the else branch.
            if (subscription.HasValue && (subscription.Value == Matrixx20SubscriptionTypeEnum.POSTPAID || subscription.Value == Matrixx20SubscriptionTypeEnum.PREPAID_DIGITAL))
            {
                string info1 = _languageManager.Language.Msg.MigrationPosToPosErrorDescription;
                list.Add(new InfoDialogElement()
                {
                    Type = InfoDialogElementTypeEnum.Text,
                    MarginTop = 20,
                    SideMargin = 40,
                    Info = info1,
                    TextSize = 14,
                    Font = FontStyleEnum.NotoSans,
                    HexColor = "#000000",
                    MarginBottom = 20
                });
            }
            else
            {
                string info1 = _languageManager.Language.Msg.KeepNumberInsuccessDescription;
                string info2 = _languageManager.Language.Msg.KeepNumberInsuccessInfo;
                // There are two paragraphs. The first has no bottom margin because the second adds
                // a top margin of 20. The second is semi-bold and carries the bottom margin that
                // closes the list.
                list.Add(new InfoDialogElement()
                {
                    Type = InfoDialogElementTypeEnum.Text,
                    MarginTop = 20,
                    SideMargin = 40,
                    Info = info1,
                    TextSize = 14,
                    Font = FontStyleEnum.NotoSans,
                    HexColor = "#000000",
                });

                list.Add(new InfoDialogElement()
                {
                    Type = InfoDialogElementTypeEnum.Text,
                    MarginTop = 20,
                    SideMargin = 40,
                    Info = info2,
                    TextSize = 14,
                    Font = FontStyleEnum.RubikSemiBold,
                    HexColor = "#000000",
                    MarginBottom = 20
                });
            }

            // The same closeCommand goes into both command parameters of ShowInfoDialog. When it
            // is null, both receive null.
            djv.ShowInfoDialog(title, _languageManager.Language.BtnLabel.Ok, closeCommand, list, closeCommand);
        }
    }
}
