using System;
using System.Collections.Generic;
using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.UI.Validation;

namespace Brarovo.Configuration {
    /// <summary>
    /// The second flag asks listeners to rebuild the corporation tree, for example after a change
    /// to the shown name.
    /// </summary>
    public delegate void PropertyPageModelChanged(bool isChanged, bool needRefreshCorporationTree);

    // Описывает модель для страниц редактирования конфигурации
    public interface IPropertyPageModel : IDisposable {
        // Id объектов в коллекции, как правило, имеет смысл на сервере
        // на клиенте используется только для удобства идентификации
        Guid Id { get; }

        // Id родителя
        // Guid.Empty, если объект не загружен с сервера или родительский объект отсутствует
        Guid ParentId { get; }

        // добавлен для отладки и back office редакторов конфигурации - в заявку не включен
        bool Deleted { get; }

        // Название используется при отображении иерархического дерева
        string Name { get; }

        // Признак того, что модель изменена
        bool IsChanged { get; set; }

        // Вызывает события об изменении модели
        void SetChanged(string propertyName);

        // Модель с указанием того, что необходимо обновить дерево параметров корпорации
        void SetChangedAndRefreshCorporationTree();

        // Событие об изменении модели
        event PropertyPageModelChanged Changed;

        // Ссылка на объект в m_entities
        PersistedEntity Entity { get; set; }

        // для совместного использования корпорационных объектов
        // например синхронизации при удалении(восстановлении) выбранного блюда и т.п.
        ICorporationObjects CorporationObjects { get; }

        // Метод проверки для страниц, в которых необходимо проверять корректность данных.
        // В результате выполнения данного метода должен быть получен список ошибок заполнения данных,
        // При нулевой длине списка данные на странице заполнены корректно 
        IEnumerable<ValidationResult> Validate();

        // Метод применения сделанных изменений к dto.
        bool ApplyChanges(CorporationSettingsRequest dto);
    }
}
