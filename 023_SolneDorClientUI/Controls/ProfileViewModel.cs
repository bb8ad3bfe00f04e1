namespace SolneDor.Controls
{
    using System.Collections.Generic;
    using System.Linq;
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// The profiles the profile window offers and the one picked (the first until the user picks
    /// another).
    /// </summary>
    public class ProfileViewModel : BaseViewModel
    {
        private Profile _selectedProfile;

        public ProfileViewModel(List<Profile> profiles)
        {
            Profiles = profiles;
            _selectedProfile = profiles.FirstOrDefault();
        }

        public List<Profile> Profiles { get; private set; }

        public Profile SelectedProfile
        {
            get { return _selectedProfile; }
            set { SetProperty(ref _selectedProfile, value, "SelectedProfile"); }
        }
    }
}
