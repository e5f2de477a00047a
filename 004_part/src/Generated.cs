/*
 * Declares void delegate signatures taking two IntPtr handles, then int, float or IntPtr
 * arguments.
 */
using System;

internal delegate void _JniMarshal_PPIFI_V (IntPtr jnienv, IntPtr klass, int p0, float p1, int p2);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPLF_V (IntPtr jnienv, IntPtr klass, IntPtr p0, float p1);
