/*
 * Delegate type passing one message string as an activity result.
 */
using System;

namespace Selfcare.Droid.Sections.QRCodeScanner
{
    public delegate void SetActivityResultDelegate(String message);
}
