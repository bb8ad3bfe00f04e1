using System;
using System.Collections.Generic;
using Brarovo.Framework.Data;

namespace Brarovo.Data
{
    [DataClass("BraviNiaMenu")]
    public class BraviNiaMenu
    {
        private Dictionary<int, BraviNiaItem> categories = new Dictionary<int, BraviNiaItem>();

        private Dictionary<int, BraviNiaItem> modifiers = new Dictionary<int, BraviNiaItem>();

        private Dictionary<int, BraviNiaItem> menuItemsDeleted = new Dictionary<int, BraviNiaItem>();

        private Dictionary<int, BraviNiaItem> menuItems = new Dictionary<int, BraviNiaItem>();

        private Dictionary<int, BraviNiaItem> streams = new Dictionary<int, BraviNiaItem>();

        private bool loadCookingPlaceFromMenu;

        private string defaultCookingPlaceTypeName;

        private bool loadDeleted;

        private string conception;

        public BraviNiaMenu()
        {
        }

        public Dictionary<int, BraviNiaItem> Categories
        {
            get { return categories; }
            set { categories = value; }
        }

        public Dictionary<int, BraviNiaItem> Modifiers
        {
            get { return modifiers; }
            set { modifiers = value; }
        }

        public Dictionary<int, BraviNiaItem> MenuItemsDeleted
        {
            get { return menuItemsDeleted; }
            set { menuItemsDeleted = value; }
        }

        public Dictionary<int, BraviNiaItem> MenuItems
        {
            get { return menuItems; }
            set { menuItems = value; }
        }

        public Dictionary<int, BraviNiaItem> Streams
        {
            get { return streams; }
            set { streams = value; }
        }

        public bool LoadCookingPlaceFromMenu
        {
            get { return loadCookingPlaceFromMenu; }
            set { loadCookingPlaceFromMenu = value; }
        }

        public string DefaultCookingPlaceTypeName
        {
            get { return defaultCookingPlaceTypeName; }
            set { defaultCookingPlaceTypeName = value; }
        }

        public bool LoadDeleted
        {
            get { return loadDeleted; }
            set { loadDeleted = value; }
        }

        public string Conception
        {
            get { return conception; }
            set { conception = value; }
        }
    }
}
