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
        private bool _isComparisonEnabled;
        private FilterImage _referenceImage;

        protected ReferenceImageComparisonViewModel(Guid installationID)
        {
            InstallationID = installationID;
            ReferenceImageCreator = new ReferenceImageCreator();
            ThresholdSliderMilliPercent = 5000;
        }

        public Guid InstallationID { get; private set; }

        public VideoSourceEntity Camera { get; private set; }

        public FilterImage ReferenceImage
        {
            get { return _referenceImage; }
            private set { SetProperty(ref _referenceImage, value, "ReferenceImage"); }
        }

        public long ReferenceImageTime { get; private set; }

        public FilterImage LiveImage { get; private set; }

        public int DiffCountMilliPercent { get; private set; }

        public int ThresholdSliderMilliPercent { get; set; }

        public bool IsComparisonEnabled
        {
            get { return _isComparisonEnabled; }
            set { SetProperty(ref _isComparisonEnabled, value, "IsComparisonEnabled"); }
        }

        /// <summary>
        /// True while a live picture is being compared.
        /// </summary>
        protected bool CallbackBusy { get; private set; }

        protected ReferenceImageCreator ReferenceImageCreator { get; private set; }

        /// <summary>
        /// Shows the camera; the reference image of the previous camera is dropped.
        /// </summary>
        protected void InitializeCamera(VideoSourceEntity camera, FilterImage referenceImage)
        {
            Camera = camera;
            ReferenceImage = referenceImage;
            LiveImage = null;
            UpdateIsComparisonEnabled();
        }

        /// <summary>
        /// A new live picture of the camera: it is compared with the reference when the view model is
        /// ready for it.
        /// </summary>
        public void OnLiveImage(FilterImage image)
        {
            if (!IsReadyForNextFrame())
            {
                return;
            }
            CallbackBusy = true;
            try
            {
                LiveImage = image;
                Compare();
            }
            finally
            {
                CallbackBusy = false;
            }
        }

        protected void SetReferenceImage(FilterImage image, long mediaTime)
        {
            ReferenceImage = image;
            ReferenceImageTime = mediaTime;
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
            IsComparisonEnabled = Camera != null && ReferenceImage != null;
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
