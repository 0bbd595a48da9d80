/*
 * Shows a configuration choice in a window that closes when its view model raises Close. Both
 * handlers cast DataContext to ConfigurationSelectionMainViewModel, so the view model passed in
 * must be of that type. The Close subscription is removed in CloseView and again on Closing.
 * Removing a handler that is already gone does nothing.
 */
using System.ComponentModel;
using System.Windows;
using GarvoLio.Common.UI.ViewInitialization;
using GarvoLio.Common.UI.ViewInitialization.ViewInitiliazers;
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using GarvoLio.Wpf.Preload;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        /// <summary>
        /// Handles closes that the view model did not start, so the view model no longer calls into
        /// a closed window.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
        }

        /// <summary>
        /// Setting DialogResult closes a modal dialog; on a window that was not shown modally it
        /// throws, and the following Close closes the window.
        /// </summary>
        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)this.DataContext).Close -= CloseView;
            try
            {
                this.DialogResult = result;
            }
            catch (System.InvalidOperationException)
            {
            }
            Close();
        }
    }
}
