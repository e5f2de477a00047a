/*
 * Custom Android view with no behaviour of its own: each of the three standard view constructors
 * passes its arguments to the base View and then calls Initialize.
 */
using Android.Content;
using Android.Views;

namespace BasicFingerPrintSample
{
    public class activity_AuthenticationCallback : View
    {
        public activity_AuthenticationCallback(Context context)
            : base(context)
        {
            Initialize();
        }

        public activity_AuthenticationCallback(Context context, Android.Util.IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize();
        }

        public activity_AuthenticationCallback(Context context, Android.Util.IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Setup point reached from every constructor; its body is empty.
        /// </summary>
        private void Initialize()
        {

        }
    }
}
