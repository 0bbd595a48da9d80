/*
 * Hosts the settings view model in a dialog that can close in two ways. When the view model raises
 * Close, CloseView unhooks both handlers, sets DialogResult and closes. When the window is closed
 * any other way, ViewClosing unhooks itself, calls the view model's CloseView(false), sets
 * DialogResult to false and clears DataContext. DialogResult is set without a catch, so the window
 * must be shown with ShowDialog.
 */
using System.ComponentModel;
using System.Windows;
using GarvoLio.Common.UI.ViewInitialization;
using GarvoLio.Common.UI.ViewInitialization.ViewInitiliazers;
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            this.Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            this.Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            Close();
        }
    }
}
