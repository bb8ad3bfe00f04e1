using Brarovo.Data;

namespace Brarovo.UI.Common
{
    /// <summary>
    /// Репозиторий групп аллергенов
    /// </summary>
    public interface IAllergenGroupsRepository
    {
        /// <summary>
        /// Создать или обновить аллерген на сервере
        /// </summary>
        /// <param name="allergenGroup"></param>
        void CreateOrUpdateAllergen(AllergenGroup allergenGroup);

        /// <summary>
        /// Установить статус удаления аллергена
        /// </summary>
        /// <param name="allergenGroup"></param>
        /// <param name="deletedFlag"></param>
        void SetDeletedAllergen(AllergenGroup allergenGroup, bool deletedFlag);
    }
}
