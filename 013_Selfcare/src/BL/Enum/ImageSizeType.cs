/*
 * Image sizes ORIGINAL 0, SMALL 1, NORMAL 2 and LARGE 3.
 */
using System;
namespace Selfcare.BL.Enum
{
    public enum ImageSizeType
    {        
        ORIGINAL,
        SMALL,        
        NORMAL,
        LARGE
    }
}
