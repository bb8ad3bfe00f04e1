/*
 * Runs the reference image comparison for a chosen camera. It loads the full video source entity
 * for a lightweight camera entity and hands it to the base InitializeCamera. Comparison is enabled
 * once a reference image has been created. Accepting a camera needs both images and a difference
 * no larger than the threshold. Deleting a reference image always asks the base class for
 * confirmation, while creating one asks only if an image already exists.
 */
namespace SolneDor.ClientUI.ViewModels.ManualReferenceComparison
{
	using SolneDor.Base;
	using SolneDor.BusinessLogic;
	using SolneDor.BusinessLogic.HeavyweightEntities;
	using SolneDor.Controls.ViewModels;
	using SolneDor.Media;

    public sealed class ManualReferenceComparisonViewModel : ReferenceImageComparisonViewModel
    {
        public ManualReferenceComparisonViewModel(System.Guid installationID)
            : base(installationID)
        {
        }

		public ManualReferenceComparisonViewModel(System.Guid installationID, LightweightEntity entity)
			: base(installationID)
		{
			MethodResult<VideoSourceEntity> result = InstallationManager.GetInstance().GetInstallation(entity.InstallationID).EntityAgent.GetHeavyweightEntityByID<VideoSourceEntity>(entity.ID);

			// If the heavyweight entity cannot be loaded, the object stays without a camera and no
			// error is reported.
			if (result.Result != Error.OK)
				return;

			VideoSourceEntity camera = result.ReturnValue;

			this.InitializeCamera(camera, null);
		}

        /// <summary>
        /// Handles the ReferenceImageCreator Finished event; null data means creation failed.
        /// </summary>
        protected override void FinishReferenceImageCreation(FilterImage data, long mediaTime)
        {
            if (data != null)
            {
                SetReferenceImage(data, mediaTime);
                IsComparisonEnabled = true;
            }
            else
            {
                // Reference Image could not created, Live Image has been shown, so reset buttons
                ShowReferenceImage();
            }

            UpdateIsComparisonEnabled();
            // Unsubscribing stops this handler from running on a later Finished event unless it is
            // subscribed again.
            ReferenceImageCreator.Finished -= FinishReferenceImageCreation;
        }

        public void InitializeCamera(LightweightEntity camera)
        {
            InstallationManager im = InstallationManager.GetInstance();
            MethodResult<VideoSourceEntity> result = im.GetInstallation(camera.InstallationID).EntityAgent.GetHeavyweightEntityByID<VideoSourceEntity>(camera.ID);

            if (result.Result != Error.OK)
                return;

            VideoSourceEntity cameraEntity = result.ReturnValue;

            InitializeCamera(cameraEntity, null);
        }

        public bool IsAccepted()
        {
            // Both values are in milli-percent. For example, with a threshold of 2000 a difference
            // of 1500 or 2000 is accepted and 2500 is not.
            if (ReferenceImage == null || LiveImage == null || DiffCountMilliPercent > ThresholdSliderMilliPercent)
            {
                return false;
            }
            return true;
        }

        protected override bool IsReadyForNextFrame()
        {
			// A new frame is requested only while no callback is in progress.
			return !CallbackBusy;
        }

        /// <summary>
        /// Empty override, so mismatched image sizes raise no warning here.
        /// </summary>
        protected override void SetWarningImagesHaveDifferentSize()
        {
        }

        protected override void DoCreateNewReferenceImage(object obj)
        {
            // Confirmation is asked only when a reference image already exists; otherwise creation
            // starts directly.
            if (ReferenceImage == null || base.DeleteRefImageConfirmed())
            {
                base.DoCreateNewReferenceImage(obj);
            }
        }

        protected override void DoDeleterefImage(object param)
        {
            if (base.DeleteRefImageConfirmed())
            {
                base.DoDeleterefImage(param);
            }
        }
    }
}
