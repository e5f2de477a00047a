// Stand-in for Android.Resource (Mono.Android's android.R): the framework ids and layouts that layouts and adapters
// name ("@android:id/text1", Android.Resource.Layout.SimpleSpinnerItem).
namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Button1 = 0x01020019, Button2 = 0x0102001a, Button3 = 0x0102001b, Content = 0x01020002, Empty = 0x01020004,
                Home = 0x0102002c, Icon = 0x01020006, List = 0x0102000a, Message = 0x0102000b, Progress = 0x0102000d,
                Text1 = 0x01020014, Text2 = 0x01020015, Title = 0x01020016;
        }

        public sealed partial class Layout
        {
            public const int SimpleListItem1 = 0x01090003, SimpleListItem2 = 0x01090004, SimpleSpinnerItem = 0x01090008,
                SimpleSpinnerDropDownItem = 0x01090009, SimpleListItemSingleChoice = 0x01090010;
        }

        public sealed partial class Color
        {
            public const int Black = 0x0106000c, DarkerGray = 0x01060000, Transparent = 0x01060000 + 13, White = 0x0106000b;
        }
    }
}
