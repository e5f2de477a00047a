/*
 * Pairs a display name with an event handler, both stored exactly as the constructor receives
 * them.
 */
using System;
namespace Selfcare.PCL.CymevikWidgetsElements
{
	public class OoAddonElement
	{
		public string Name { get; set; }
		public EventHandler Handler;

		public OoAddonElement (string name, EventHandler handler)
		{
			Name = name;
			Handler = handler;
		}
	}
}
