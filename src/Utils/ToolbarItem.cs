/*
 * Describes the navigation bar entries. Each one pairs a controller and an action with the label
 * and the jQuery Mobile icon name that NavigationBar renders.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace IntroJqm.Utils
{
    public class ToolbarItem
    {

		public string Controller
		{
			get;
			set;
		}
		
		public string Action
		{
			get; 
			set;
		}

		public string Text
		{
			get;
			set;
		}
		
		public string Icon
		{
			get;
			set;
		}

		/// <summary>
		/// A new list is built on each call. Its order sets the indexes that NavigationBar's
		/// currentItem refers to: 0 is Home, 1 is Tracks, 2 is Speakers and 3 is Login.
		/// </summary>
		public static List<ToolbarItem> GetItems()
		{
			var result = new List<ToolbarItem>();
			result.Add(new ToolbarItem() { Action = "Index", Controller = "Home", Icon = "home", Text="Home" });
			result.Add(new ToolbarItem() { Action = "Index", Controller = "Tracks", Icon="grid", Text="Tracks" });
			result.Add(new ToolbarItem() { Action = "Index", Controller = "Speakers", Icon="star", Text="Speakers" });
			result.Add(new ToolbarItem() { Action = "Login", Controller = "Account", Icon="gear", Text="Login" });
			return result;
		}


    }
}
