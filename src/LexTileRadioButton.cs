using System.IO;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// Radio Button Control.
    /// </summary>
    public class LexTileRadioButton : RadioButton
    {
        /// <summary>
        ///  Tile Title Property declaration.
        /// </summary>
        public static readonly DependencyProperty TileTitleProperty = 
            DependencyProperty.Register("TileTitle", typeof(string), typeof(LexTileRadioButton));

        /// <summary>
        /// Tile description, stored as a dependency property so templates can bind to it.
        /// </summary>
        public static readonly DependencyProperty TileDescriptionProperty =
            DependencyProperty.Register("TileDescription", typeof(string), typeof(LexTileRadioButton));
        
        /// <summary>
        /// Tile image path.
        /// </summary>
        private string tileImage_ = "";

        /// <summary>
        /// Creates a LexTileRadioButton.
        /// </summary>
        public LexTileRadioButton()
        {
            // The style is applied on Loaded, not in the constructor.
            this.Loaded += new RoutedEventHandler(LexTileRadioButton_Loaded);
        }

        /// <summary>
        /// Tile Radio Button Loaded event
        /// </summary>
        /// <param name="sender">Tile Radio Button object.</param>
        /// <param name="e">RoutedEventArgs.</param>
        private void LexTileRadioButton_Loaded(object sender, RoutedEventArgs e)
        {
            // A resource reference resolves "RadioButtonTile" from resources and replaces any
            // locally set Style. A missing key leaves the default style.
            this.SetResourceReference(StyleProperty, "RadioButtonTile");
        }
        
        /// <summary>
        /// Gets/Sets the Tile Image URL
        /// </summary>
        public string TileImage
        {
            get 
            {
                // The working-folder prefix is added on every read. Setting "tile.png" reads back
                // as "C:\App\tile.png", and an empty value gives the folder plus a backslash. This
                // is a plain property, so no change notification is raised.
                return Directory.GetCurrentDirectory() + "\\" + tileImage_;
            }
            set { tileImage_ = value; }
        }

        /// <summary>
        /// Gets/Sets the Tile Title
        /// </summary>
        public string TileTitle
        {
            get { return this.GetValue(TileTitleProperty) as string; }
            set { this.SetValue(TileTitleProperty,value); }
        }

        public string TileDescription
        {
            get { return this.GetValue(TileDescriptionProperty) as string; }
            set { this.SetValue(TileDescriptionProperty,value); }
        }

        /// <summary>
        /// Gets the Text Width for the Title Border
        /// </summary>
        public double TextWidth
        {
            // Width defaults to NaN, so TextWidth is NaN until Width is set. For example, Width
            // 200 gives 140. No change notification is raised when Width changes.
            get { return this.Width - 60; }
        }

        /// <summary>
        /// TileRadioButton AutomationPeer Overriden here to use it customized
        /// LexTileRadioButtonAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexTileRadioButtonAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning the custom peer makes automation tools see the element's Name as the tile
            // name.
            return new LexTileRadioButtonAutomationPeer(this);
        }
    }
}
