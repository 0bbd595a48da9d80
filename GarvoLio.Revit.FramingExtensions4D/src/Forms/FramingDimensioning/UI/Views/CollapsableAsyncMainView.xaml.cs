/*
 * Hosts a view model in a window that switches between a 59-unit strip and the width it first
 * settles at, using the templated btnCollapse button. The first size change with a nonzero
 * previous width records that expanded width and turns on height-only auto sizing. A collapse
 * requested earlier through SetStartAsCollapsed is applied at that point. Each toggle changes the
 * width, the arrow icon and the title together. Once the native window exists, DWM is asked for
 * square corners and HideMinimizeAndMaximizeButtons is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using GarvoLio.Wpf.Extensions;
using GarvoLio.Wpf.Preload;
using GarvoLio.Wpf.Styles.Controls;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Width used when collapsed; IsCollapsed and the click handler compare Width against it.
        /// </summary>
        private double _widthCollapsed = 59.0;
        /// <summary>
        /// Expanded width, 0 until the first qualifying size change; expanding restores to it.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Collapse request held until the expanded width is known.
        /// </summary>
        private bool _startCollapsed;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            // A null title makes the first collapse keep the window's current Title instead.
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;
            this.SizeChanged += OnWindowSizeChanged;
            this.SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            IntPtr hWnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;

            //windows 11 and above
            SetWindowSharpCorners(hWnd);
        }

        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var data = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // Attribute 33 is DWMWA_WINDOW_CORNER_PREFERENCE and 4 is the byte size of the enum
            // value; the returned HRESULT is not checked.
            DwmSetWindowAttribute(hwnd, 33, ref data, 4);
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The close button is expected to sit in a Window's control template, so its
            // TemplatedParent is this window.
            var templateParent = (Window)((FrameworkElement)sender).TemplatedParent;
            templateParent.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;
            // Example: the first layout reports 0 to 420 and is skipped because the old width is
            // 0; a later 420 to 400 records 400. Switching SizeToContent to Height and setting
            // Width fixes the width so that later toggles control it.
            if (_widthOnStart == 0 && oldWidth != 0)
            {
                _widthOnStart = newWidth;
                this.SizeToContent = SizeToContent.Height;
                this.Width = newWidth;
                    
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // If the template has no btnCollapse, no click handler is attached and the window
            // cannot be toggled.
            DependencyObject collapseButton = GetTemplateChild("btnCollapse");

            if (collapseButton != null)
            {
                ((Button)collapseButton).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // When this is called before the first size change, the flag makes OnWindowSizeChanged
            // call it again once the expanded width is known.
            _startCollapsed = true;
            var collapseButton = GetTemplateChild("btnCollapse");
            this.Width = _widthCollapsed;

            if (collapseButton != null)
            {
                (((Button)collapseButton).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows up to 1 unit of difference, so a width of 59.4 still counts as collapsed.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                this.Title = _title ?? this.Title;
            }
            else
            {
                this.Width = _widthCollapsed;
                (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                // The title is cleared while collapsed, since at 59 units wide there is no room to
                // show it. Without a title argument the current one is kept for the expand.
                _title = _title ?? this.Title;
                this.Title = "";
            }
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corner preference is applied before
            // the buttons are hidden.
            base.OnSourceInitialized(e);
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
