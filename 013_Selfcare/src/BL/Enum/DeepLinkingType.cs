/*
 * Nine deep link targets numbered 0 to 8, with UNDEFINED as the default 0.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum DeepLinkingType
    {
        UNDEFINED,
        WEB_PAGE,
        NOJOOM_OFFER,
        DATA_BUNDLE,
        RECHARGE,
        SUBSCRIBE,
        POP_UP,
        REDIRECT,
        WEB_INTERNAL
    }
}
