// Stand-in for MaterialDesignThemes' PackIcon, which NuGet doesn't serve here: draws the icon named
// by Kind in its Foreground, scaled to its size; the icon shapes come from Material.Icons.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using Material.Icons;

[assembly: XmlnsDefinition("http://materialdesigninxaml.net/winfx/xaml/themes", "MaterialDesignThemes.Wpf")]

namespace MaterialDesignThemes.Wpf
{
    public class PackIcon : Control
    {
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            nameof(Kind), typeof(MaterialIconKind), typeof(PackIcon),
            new FrameworkPropertyMetadata(default(MaterialIconKind), FrameworkPropertyMetadataOptions.AffectsRender));

        static PackIcon()
        {
            // 16 x 16 unless the XAML sets a size; a new Foreground redraws the icon.
            WidthProperty.OverrideMetadata(typeof(PackIcon), new FrameworkPropertyMetadata(16.0));
            HeightProperty.OverrideMetadata(typeof(PackIcon), new FrameworkPropertyMetadata(16.0));
            ForegroundProperty.OverrideMetadata(typeof(PackIcon), new FrameworkPropertyMetadata { AffectsRender = true });
        }

        public MaterialIconKind Kind
        {
            get { return (MaterialIconKind)GetValue(KindProperty); }
            set { SetValue(KindProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // The icon paths are drawn on a 24 x 24 grid.
            drawingContext.PushTransform(new ScaleTransform(ActualWidth / 24, ActualHeight / 24));
            drawingContext.DrawGeometry(Foreground, null, Geometry.Parse(MaterialIconDataProvider.GetData(Kind)));
            drawingContext.Pop();
        }
    }
}
