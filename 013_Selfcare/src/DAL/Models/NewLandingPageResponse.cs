/*
 * Describes the landing page payload as a tree: banners each hold a list of stories, categories
 * each hold a list of items, and settings carries page details. Banners, stories and items share
 * id, name, description, redirect key, redirect URL and icon fields. Stories add a button label,
 * and categories and items add layout data. All types have public setters and default
 * constructors, so Json.NET fills them by property name.
 */
using System.Collections.Generic;

namespace Selfcare.DAL.Models
{
    public class NewLandingPageResponse
    {
        /// <summary>
        /// Each list stays null when the JSON omits it, so check before iterating.
        /// </summary>
        public List<Banner> Banners { get; set; }
        public List<Category> Categories { get; set; }
        public LandingPageDetailsResponse settings { get; set; }
    }

    public class Banner
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RedirectKey { get; set; }
        public string RedirectUrl { get; set; }
        public string Icon { get; set; }
        public List<Story> Stories { get; set; }
    }

    public class Story
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RedirectKey { get; set; }
        public string RedirectUrl { get; set; }
        public string Icon { get; set; }
        public string buttonLabel { get; set; }
    }

    public class Category
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Layout { get; set; }
        public string Size { get; set; }
        public List<Item> Items { get; set; }
    }

    public class Item
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string RedirectKey { get; set; }
        public string RedirectUrl { get; set; }
        public string Icon { get; set; }
        public string LayoutSize { get; set; }
    }
}
