/*
 * Hosts the dimension configuration view model in a dialog and starts the view model's Load once
 * the window has loaded. The view model can close the window through its Close event, or the user
 * can close it directly. Either way the handlers are unhooked and the result goes through
 * DialogResult. On a close the user starts, false is reported to the view model and DataContext is
 * cleared.
 */
using System.ComponentModel;
using System.Windows;
using GarvoLio.Common.UI.ViewInitialization;
using GarvoLio.Common.UI.ViewInitialization.ViewInitiliazers;
using GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using GarvoLio.Wpf.Preload;

namespace GarvoLio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            this.DataContext = viewModel;
            this.Loaded += Load;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            this.Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)this.DataContext).CloseView(false);
            this.DialogResult = false;
            this.DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing the Closing handler first keeps ViewClosing from overwriting the result
            // with false.
            this.Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)this.DataContext).Close -= CloseView;
            this.DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Loaded can fire again when the window re-enters the visual tree; unhooking first
            // makes the view model's Load run once.
            this.Loaded -= Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
