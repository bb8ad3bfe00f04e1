using System;

namespace Brarovo.Configuration
{
    /// <summary>
    /// Интерфейс модели конфигурации
    /// Расширение модели конфигурации:
    /// добавлена возможность отслеживать создание нового экземпляра класса модели
    /// и получать ссылку на этот экземпляр
    /// (используется для поиска созданного аккаунта)
    /// </summary>
    interface IRmsConfigurationControlModel : ICorporationObjects {
        /// <summary>
        /// Rebuilds the page model for the given entity id from the entity manager and returns the
        /// new instance, so that a newly created entity such as an account can be found.
        /// </summary>
        IPropertyPageModel RefreshModelFromEntityManager(Guid entityId);
    }
}
