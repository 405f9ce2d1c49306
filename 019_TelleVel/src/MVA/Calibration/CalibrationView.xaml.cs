/*
 * Code-behind for a view that shows a camera snapshot under an overlay of detector settings.
 * Setting the MVA module copies its top-profile flag into IsTopProfile. The image's first size
 * change creates a coordinate converter whose frame size is fixed from that size and builds the
 * overlay model from the module's model. Later resizes only update the screen size. SaveSettings
 * applies the overlay, converts it back into the module's model and resets its track map and heat
 * map, while SetDefault swaps in a default model. A resize grip changes the image width by mouse
 * drags.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using TelleVel.MVA.Adapters;
using TelleVel.MVA.Model;
using TelleVel.VaCommon.Tools;
using Point = System.Windows.Point;

namespace TelleVel.MVA.Calibration
{
    /// <summary>
    /// Представляет компонент отображения захвата с видеокамеры и отображения графического представления настроек МВА 
    /// </summary>
    public partial class CalibrationView
    {
        #region DependencyProperty

        /// <summary>
        /// Registered without metadata, so the default is false until MVA is set.
        /// </summary>
        public static readonly DependencyProperty IsTopProfileProperty = DependencyProperty.Register(
            "IsTopProfile",
            typeof(bool),
            typeof(CalibrationView)
        );

        public static readonly DependencyProperty SnapshotProperty = DependencyProperty.Register(
            "Snapshot",
            typeof(BitmapSource),
            typeof(CalibrationView),
            new PropertyMetadata(null)
        );

        public static readonly DependencyProperty MVAProperty = DependencyProperty.Register(
            "MVA",
            typeof(MvaModule),
            typeof(CalibrationView),
            new PropertyMetadata(null, (o, e) =>
            {
                // Runs on every change of MVA; a null module leaves IsTopProfile as it was.
                var u = o as CalibrationView;
                if ((object)u != null && (object)u.MVA != null) u.IsTopProfile = u.MVA.GetIsTopPropfile();
            })
        );

        #endregion

        #region Events

        public delegate void RequestImage();
        /// <summary>
        /// Событие происходит, когда необходим захват из видеопотока
        /// </summary>
        public event RequestImage OnRequestImage;

        #endregion

        #region Fields
        /// <summary>
        /// Last mouse position seen during a grip drag, taken relative to the window root, since
        /// GetPosition is called with null.
        /// </summary>
        Point startPoint;
        #endregion


        #region Properties

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public bool IsTopProfile
        {
            get { return (bool)GetValue(IsTopProfileProperty); }
            set { SetValue(IsTopProfileProperty, value); }
        }

        /// <summary>
        /// Захват с видеокамеры
        /// </summary>
        public BitmapSource Snapshot
        {
            get { return (BitmapSource)GetValue(SnapshotProperty); }
            set { SetValue(SnapshotProperty, value); }
        }

        /// <summary>
        /// Диспетчер детектора объектов
        /// </summary>
        public MvaModule MVA
        {
            get { return (MvaModule)GetValue(MVAProperty); }
            set { SetValue(MVAProperty, value); }
        }

        #endregion

        public CalibrationView()
        {
            InitializeComponent();
            // MVA must already be set whenever this handler runs while the overlay model is still
            // null.
            Image.SizeChanged += (s, e) =>
            {
                modelSettings.Visibility = System.Windows.Visibility.Visible;
                if (modelSettings.CoordinateConverter == null)
                {
                    modelSettings.CoordinateConverter = new CoordinateConverter(false);
                    // The frame size comes from the first size seen only, with fractions
                    // truncated, so a width of 640.6 becomes 640.
                    modelSettings.CoordinateConverter.FrameSize = (VeldaNia.Common.Point)new System.Drawing.Size((int)e.NewSize.Width, (int)e.NewSize.Height);
                }
                modelSettings.CoordinateConverter.ScreenSize = new System.Drawing.Size((int)e.NewSize.Width, (int)e.NewSize.Height);//установить новый полноэкранный размер
                if (modelSettings.Model == null)
                {
                    var model = (TelleVel.MVA.Model.Model)MVA.Model.ToModel(modelSettings.CoordinateConverter.ScreenSize);
                    modelSettings.Model = model;
                }
                // Hides the loading indicator once the overlay has a converter and a model.
                loading.Visibility = System.Windows.Visibility.Collapsed;
            };

        }

        #region Events handlers

        private void refresh_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Asks subscribers for a new frame from the video stream.
            OnRequestImage();//запросить новый кадр с потока
        }
        #region resize grip

        private void resizeGrip_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.startPoint = e.GetPosition(null); //координаты приполнотии мыши
            // Capturing the mouse keeps move events coming to the grip even when the pointer
            // leaves it.
            resizeGrip.CaptureMouse();
        }

        private void resizeGrip_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                Point endPoint = e.GetPosition(null);
                // The delta is measured from the previous move event, so an image 500 wide dragged
                // 30 to the right becomes 530.
                Vector delta = endPoint - startPoint;
                double newWidth = image.ActualWidth + delta.X;
                // Widths are accepted only strictly between 100 and 1000; startPoint still moves
                // on, so a rejected step is dropped rather than saved up.
                if ((newWidth > 100) && (newWidth < 1000)) image.Width = newWidth;
                this.startPoint = endPoint;
            }
        }

        private void resizeGrip_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            resizeGrip.ReleaseMouseCapture();
        }
        #endregion
        #endregion

        #region Публичные методы
        /// <summary>
        /// Перезагрузить сеттингс по умолчанию
        /// </summary>
        public void SetDefault()
        {
            try
            {
                // Builds a default model at the current screen size; any exception is swallowed
                // and leaves the overlay unchanged, for example when the converter is still null
                // before the first sizing.
                modelSettings.Model = (Model.Model)new ModelOnvif(true).ToModel(modelSettings.CoordinateConverter.ScreenSize);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Применить и сохранить настройки
        /// </summary>
        public void SaveSettings()
        {
            // Without a source on the overlay there is nothing to save.
            if (modelSettings.Source == null)
            {
                return;
            }
            
            // Apply must come first so that ToModelOnvif converts the edited values.
            modelSettings.Apply();

            MVA.Model = (ModelOnvif)modelSettings.Model.ToModelOnvif();
            // The track map and heat map are reset only after the new model has been assigned.
            MVA.ResetTrackMap();
            MVA.ResetHeatmap();
        }
        #endregion
    }
}
