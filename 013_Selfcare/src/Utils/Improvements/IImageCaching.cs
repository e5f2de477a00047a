/*
 * Exposes only getters: a callback taking a guid string, plus the intended size and image section.
 */
using System;
using Selfcare.BL.Enum;

namespace Selfcare.Utils.Improvements
{
    public interface IImageCaching
    {
        Action<string> DeleteByGuidCallback { get; }

        ImageSizeType IntendedSize { get; }

        ImageSection ImageSection { get; }
    }
}
