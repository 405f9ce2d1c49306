/*
 * Builds a combo-box-like input from a text box and a popup list. The popup is open while the text
 * box has focus. Choosing a list item copies its value into the text box, clears the selection and
 * returns focus to the text box. All wiring happens in Loaded, and any exception there is logged
 * instead of thrown. When the control sits inside a WindowBase, moving or resizing that window
 * nudges the popup so it repositions. Deactivating the window closes the popup, and reactivating
 * it reopens the popup only if the text box is focused.
 */
using Garlebex.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls;
using utils;

namespace Garlebex.Controls
{
    /// <summary>
    /// Interaction logic for FocusComboBox.xaml
    /// </summary>
    public partial class FocusComboBox : UserControl
    {
        public FocusComboBox()
        {
            InitializeComponent();

            Loaded += OnLoaded;
        }

        public TextBox TextBox => this.MainTextBox;

        public ListBox ListBox => this.MainListBox;

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                InitControls();
            }
            catch (Exception exc)
            {
                AppLogger.BasicError(exc);
            }
        }
        
        private void InitControls()
        {
            this.MainTextBox.GotFocus += (s, e) =>
            {
                this.MainPopup.IsOpen = true;
            };
            this.MainTextBox.LostFocus += (s, e) =>
            {
                // Closes only if focus did not move into the popup; the popup's LostFocus handler
                // mirrors this, so moving between the two keeps it open.
                if (!this.MainPopup.IsFocused)
                {
                    this.MainPopup.IsOpen = false;
                }
            };
            this.MainPopup.LostFocus += (s, e) =>
            {
                if (!this.MainTextBox.IsFocused)
                {
                    this.MainPopup.IsOpen = false;
                }
            };
            // Syncs the initial popup state with the current focus, because GotFocus may have
            // fired before these handlers were attached.
            this.MainPopup.IsOpen = this.MainTextBox.IsFocused;

            this.MainListBox.SelectionChanged += (s, e) =>
            {
                var val = this.MainListBox.SelectedValue;
                // Clearing the selection below raises SelectionChanged again with a null value,
                // and this check ignores that second call.
                if (val != null)
                {
                    // FocusComboBoxItemModel items supply their Value rather than their display
                    // title, so an item titled "Front" with value "cam1" puts "cam1" in the box;
                    // any other item uses ToString.
                    var txtVal = val.IfOfType<FocusComboBoxItemModel, string>(
                        m => m.Value,
                        m => m.ToString());
                    this.MainTextBox.Text = txtVal;
                    // Resetting the selection lets the same item be picked again and still raise
                    // SelectionChanged.
                    this.MainListBox.SelectedValue = null;
                    this.MainTextBox.Focus();
                }
            };

            var notify = this.MainListBox.Items as INotifyPropertyChanged;
            var items = this.MainListBox.Items as IList;
            // Hides the list while it has no items; visibility only updates when the item
            // collection reports a change, so before the first change it stays as set in XAML.
            if (notify != null && items != null)
            {
                notify.PropertyChanged += (s, e) =>
                {
                    this.MainListBox.Visibility = items.Count == 0
                        ? Visibility.Collapsed
                        : Visibility.Visible;
                };
            }

            var window = this.FindAnchestor<WindowBase>();
            // Without an enclosing WindowBase, none of the window-driven popup updates are
            // attached.
            if (window != null)
            {
                window.LocationChanged += (s, e) =>
                {
                    UpdateMainPopupLocation();
                };
                window.SizeChanged += (s, e) =>
                {
                    UpdateMainPopupLocation();
                };
                window.Activated += (s, e) =>
                {
                    this.MainPopup.IsOpen = this.MainTextBox.IsFocused;
                };
                window.Deactivated += (s, e) =>
                {
                    this.MainPopup.IsOpen = false;
                };
            }
        }

        /// <summary>
        /// Кривые вычисления положения окна Popup неправильные (при первом открытии), 
        /// вылезает за пределы экрана (верхнего, хоть нижнего).
        /// Код заставляет Popup перевычислить координаты.
        /// </summary>
        private void UpdateMainPopupLocation()
        {
            var x = this.MainPopup.HorizontalOffset;
            // Moving the offset by one and back, e.g. 0 to 1 to 0, leaves the net position
            // unchanged.
            this.MainPopup.HorizontalOffset = x + 1;
            this.MainPopup.HorizontalOffset = x;
        }
    }

    /// <summary>
    /// FocusComboBox items model.
    /// </summary>
    public class FocusComboBoxItemModel
    {
        /// <summary>
        /// Gets the display title.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Gets the stored value.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Gets the background brush.
        /// </summary>
        public Brush Background { get; private set; }

        /// <summary>
        /// Initializes new instance of the FocusCombobox item model.
        /// </summary>
        public FocusComboBoxItemModel(string value, string title = null, Brush background = null)
        {
            this.Title = title;
            this.Value = value;
            this.Background = background;
        }

        /// <summary>
        /// Returns the title text.
        /// </summary>
        public override string ToString()
        {
            // A blank or whitespace-only Title falls back to Value, so the list never shows an
            // empty entry when a value exists.
            return !string.IsNullOrWhiteSpace(this.Title)
                ? this.Title : this.Value;
        }
    }
}
