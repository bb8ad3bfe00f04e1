namespace SolneDor.Controls.ViewModels
{
    using System;
    using SolneDor.Base;
    using SolneDor.BusinessLogic.HeavyweightEntities;
    using SolneDor.Controls;
    using SolneDor.Media;

    /// <summary>
    /// Compares the live picture of a camera with its reference picture. The difference is the share
    /// of pixels whose grey value differs by more than PixelTolerance, in milli-percent (100000 = all).
    /// </summary>
    public abstract class ReferenceImageComparisonViewModel : BaseViewModel
    {
        private const int PixelTolerance = 16;
        private readonly Guid _installationID;
        private VideoSourceEntity _camera;
        private long _referenceImageTime;
        private bool _isComparisonEnabled;
        private FilterImage _referenceImage;

        protected ReferenceImageComparisonViewModel(Guid installationID)
        {
            _installationID = installationID;
            ReferenceImageCreator = new ReferenceImageCreator();
            ThresholdSliderMilliPercent = 5000;
        }

        public FilterImage ReferenceImage
        {
            get { return _referenceImage; }
            private set { SetProperty(ref _referenceImage, value, "ReferenceImage"); }
        }

        public FilterImage LiveImage { get; private set; }

        public int DiffCountMilliPercent { get; private set; }

        public int ThresholdSliderMilliPercent { get; set; }

        public bool IsComparisonEnabled
        {
            get { return _isComparisonEnabled; }
            set { SetProperty(ref _isComparisonEnabled, value, "IsComparisonEnabled"); }
        }

        /// <summary>
        /// True while a live picture is being compared. Live pictures come from the camera's
        /// media agent; the stand-in server sends none, so LiveImage stays empty.
        /// </summary>
        protected bool CallbackBusy { get; private set; }

        protected ReferenceImageCreator ReferenceImageCreator { get; private set; }

        /// <summary>
        /// Shows the camera; the reference image of the previous camera is dropped.
        /// </summary>
        protected void InitializeCamera(VideoSourceEntity camera, FilterImage referenceImage)
        {
            _camera = camera;
            ReferenceImage = referenceImage;
            LiveImage = null;
            UpdateIsComparisonEnabled();
        }

        protected void SetReferenceImage(FilterImage image, long mediaTime)
        {
            ReferenceImage = image;
            _referenceImageTime = mediaTime;
            Compare();
        }

        /// <summary>
        /// Back to showing the reference image as it was (after a failed creation).
        /// </summary>
        protected void ShowReferenceImage()
        {
            OnPropertyChanged("ReferenceImage");
        }

        protected void UpdateIsComparisonEnabled()
        {
            IsComparisonEnabled = _camera != null && ReferenceImage != null;
        }

        protected bool DeleteRefImageConfirmed()
        {
            return VmsDialogs.ShowQuestion("Delete the reference image?") == VmsDialogResult.Yes;
        }

        protected abstract bool IsReadyForNextFrame();

        protected abstract void SetWarningImagesHaveDifferentSize();

        protected abstract void FinishReferenceImageCreation(FilterImage data, long mediaTime);

        protected virtual void DoCreateNewReferenceImage(object obj)
        {
            ReferenceImageCreator.Finished += FinishReferenceImageCreation;
            ReferenceImageCreator.Create(LiveImage, TimeConversion.NowAsLong);
        }

        protected virtual void DoDeleterefImage(object param)
        {
            ReferenceImage = null;
            UpdateIsComparisonEnabled();
        }

        private void Compare()
        {
            if (ReferenceImage == null || LiveImage == null)
            {
                DiffCountMilliPercent = 0;
                return;
            }
            if (ReferenceImage.Width != LiveImage.Width || ReferenceImage.Height != LiveImage.Height)
            {
                SetWarningImagesHaveDifferentSize();
                return;
            }
            int different = 0;
            for (int i = 0; i < ReferenceImage.Pixels.Length; i++)
            {
                if (Math.Abs(ReferenceImage.Pixels[i] - LiveImage.Pixels[i]) > PixelTolerance)
                {
                    different++;
                }
            }
            DiffCountMilliPercent = ReferenceImage.Pixels.Length == 0 ? 0 : (int)(different * 100000L / ReferenceImage.Pixels.Length);
            OnPropertyChanged("DiffCountMilliPercent");
        }
    }
}
