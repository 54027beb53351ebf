using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Controls.AutomationPeer;

namespace Controls
{
    /// <summary>
    /// TreeView control. Inherits from System.WIndows.Controls.TreeView.
    /// </summary>
    public class LexTreeView : TreeView
    {
        /// <summary>
        /// Creates a LexTreeView control.
        /// </summary>
        public LexTreeView()
        {
            // The selection and keyboard-focus handlers are attached here.
            SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(LexTreeView_SelectedItemChanged);
            IsKeyboardFocusedChanged += new DependencyPropertyChangedEventHandler(LexTreeView_IsKeyboardFocusedChanged);
        }

        /// <summary>
        /// IsKeyboardFocused property changed event
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">DependencyPropertyChangedEventArgs.</param>
        private void LexTreeView_IsKeyboardFocusedChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                TreeView myControl = sender as TreeView;
                if (myControl != null && myControl.SelectedItem == null && myControl.Items.Count > 0)
                {
                    TreeViewItem tviFirstItem = (myControl.ItemContainerGenerator.ContainerFromIndex(0)
                        as TreeViewItem);
                    tviFirstItem.Focus();
                }
            }
        }

        /// <summary>
        /// Selected item changed event
        /// </summary>
        /// <param name="sender">TreeView object.</param>
        /// <param name="e">RoutedPropertyChangedEventArgs.</param>
        private void LexTreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                TreeView myControl = sender as TreeView;
                // The tree's generator only holds top-level containers, so a selected nested item
                // yields null and is not scrolled into view. Any exception here is swallowed.
                TreeViewItem tvi = myControl.ItemContainerGenerator.ContainerFromItem(myControl.SelectedItem) as TreeViewItem;
                // Null also when the container has not been generated yet.
                if (tvi != null)
                    tvi.BringIntoView();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// TreeView Control AutomationPeer Overriden here to use it customized
        /// LexTreeViewAutomationPeer.
        /// </summary>
        /// <returns>Instance of customized LexTreeViewAutomationPeer
        /// ojbect.</returns>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new LexTreeViewAutomationPeer(this);
        }
    }
}
