namespace SolneDor.Controls
{
    using SolneDor.BusinessLogic;
    using SolneDor.Controls.ViewModels;

    /// <summary>
    /// An entity in a selectable list; its text is the entity name.
    /// </summary>
    public abstract class AbstractEntityViewModel : BaseViewModel
    {
        private bool _isSelected;

        protected AbstractEntityViewModel(LightweightEntity entity)
        {
            LightweightEntity = entity;
        }

        public LightweightEntity LightweightEntity { get; private set; }

        public string Text
        {
            get { return LightweightEntity.Name; }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value, "IsSelected"); }
        }
    }
}
