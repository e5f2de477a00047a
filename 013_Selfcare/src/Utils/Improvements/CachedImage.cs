/*
 * An SQLite row for a cached image: its guid, section, size and whether it is Lorredor. The
 * primary key joins the guid and the numeric section id with a plus sign, so a guid is stored once
 * per section, and size is not part of the key.
 */
using System;
using Selfcare.DAL.Models;
using SQLite;
using Selfcare.DAL.Models;
using Selfcare.DAL.Base;
using System.Net.Http;
using Selfcare.BL.Enum;
using Selfcare.DAL;

namespace Selfcare.Utils.Improvements
{
	public class CachedImage : IEntity
	{
		[PrimaryKey]
		public string GuidWithSectionId { get; set; }
		public string Guid { get; private set; }
		public int SectionId { get; private set; }
		public ImageSizeType Size { get; private set; }
		public bool IsLorredor { get; private set; }

		/// <summary>
		/// Not stored by SQLite; it reads and writes SectionId, which is the stored column.
		/// </summary>
		[Ignore]
		public ImageSection Section { get => (ImageSection)SectionId; set => SectionId = (int)value; }

		public CachedImage(string guid, ImageSection section, ImageSizeType Size, bool isLorredor = false)
		{
			Guid = guid;
			Section = section;
			// Section is set before this line, so SectionId is filled; e.g. guid "abc" in section
			// 2 gives the key "abc+2".
			GuidWithSectionId = $"{Guid}+{SectionId}";
			IsLorredor = isLorredor;
            this.Size = Size;
		}
		public CachedImage(ImageOjbect imageObject, ImageSection section, bool isLorredor = false) : this(imageObject.guid, section, imageObject.imageSizeType, isLorredor) { }

		/// <summary>
		/// Parameterless constructor used when SQLite builds rows it reads.
		/// </summary>
		public CachedImage()
		{
		}

		/// <summary>
		/// Equality used by the cleanup: the guid, section and size must all match; IsLorredor is
		/// ignored.
		/// </summary>
		public bool Compare(CachedImage otherImage)
		{
			return SectionId == otherImage.SectionId && Size == otherImage.Size && Guid.Equals(otherImage.Guid);
		}
	}
}
