/*
 * Tile widget for the user's favourite menu items, taken from
 * UserConfig.Instance.FavouriteMenuItems and rebuilt whenever the navigation panel raises
 * FavouritesChanged. Unlike the base widget, it draws the menu group's default tile colour into a
 * flag image on each tile. The tile background uses the item's own colour or the fixed
 * DefaultBackColor.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brarovo.UI.Properties;
using UserConfig = Brarovo.Common.UserConfig;
using UserStartPageTileMenuItem = Brarovo.Common.UserStartPageTileMenuItem;

namespace Brarovo.UI.StartPage
{
    public class FavouriteTileMenuItemsWidget : TileMenuItemsWidget<UserStartPageTileMenuItem>
    {
        public static readonly Color DefaultBackColor = ColorTranslator.FromHtml("#E8E8E8");

        public FavouriteTileMenuItemsWidget(TileGroup tileGroup)
            : base("FavouriteMenuItems", CommonBackOfficeResources.StartPageFavourites, tileGroup,
                   UserConfig.Instance.FavouriteMenuItems)
        {
        }

        protected override void InitTileItem(TileItem tileItem, UserStartPageTileMenuItem startPageTileMenuItem, Color? defaultStartPageTileItemsColor)
        {
            // Navy is used when the item's menu group has no default tile colour.
            var defaultColor = defaultStartPageTileItemsColor ?? Color.Navy;

            tileItem.Image = CreateFlagImage(defaultColor);
            // The group colour is not used for the background here, only for the flag.
            tileItem.AppearanceItem.Normal.BackColor = startPageTileMenuItem.BackColor ?? DefaultBackColor;
            tileItem.AppearanceItem.Normal.ForeColor = startPageTileMenuItem.FontColor ??
                                                       FastAccessPageControl.DefaultTileItemFontColor;
        }

        protected override void SubscribeToEvents()
        {
            NavPanel.FavouritesChanged += NavigationPanel_FavouritesChanged;
        }

        protected override void UnsubscribeFromEvents()
        {
            NavPanel.FavouritesChanged -= NavigationPanel_FavouritesChanged;
        }

        private void NavigationPanel_FavouritesChanged(object sender, System.EventArgs e)
        {
            // Rebuilds all tiles from the current favourites list.
            Refresh();
        }

        private Image CreateFlagImage(Color color)
        {
            // The caller owns the returned bitmap; only the Graphics and the brush are disposed
            // here.
            var bitmapFlag = new Bitmap(24, 32);

            using (var g = Graphics.FromImage(bitmapFlag))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The brush is disposed once the flag is filled.
                using (var brush = new SolidBrush(color))
                g.FillPolygon(brush, new[]
                                                     {
                                                         new Point(0, 0),
                                                         new Point(bitmapFlag.Width, 0),
                                                         new Point(bitmapFlag.Width, bitmapFlag.Height),
                                                         new Point(bitmapFlag.Width / 2, (int)(0.75 * bitmapFlag.Height)),
                                                         new Point(0, bitmapFlag.Height)
                                                     });
                g.Save();
            }

            return bitmapFlag;
        }
    }
}
