/*
 * Wraps a persisted entity that is both corporated and named as one row of the corporate structure
 * table, exposing Id and ParentId to relate rows plus text columns. Department-only columns come
 * from a DepartmentEntity cast and fall back to empty strings for other entities. Name and
 * Description write straight through to the wrapped entity. JurPerson and Stores are cached values
 * computed only by Update with the full record list, so they stay null until Update runs and go
 * stale if the hierarchy changes afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common
{
	/// <summary>
	/// Запись таблицы "Корпоративная структура".
	/// </summary>
	public class CorporationControlRecord : IDataViewData, IWithId<Guid>
	{
		/// <summary>
		/// Backing field for Entity; only set through the validating setter, so it always holds an
		/// entity that passes the interface checks.
		/// </summary>
		private PersistedEntity entity;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CorporationControlRecord(PersistedEntity entity)
		{
			// Assigning through the property rather than the field makes the constructor apply the
			// same null and interface checks as later assignments.
			Entity = entity;
		}

		/// <summary>
		/// Значение в записи.
		/// </summary>
		public PersistedEntity Entity
		{
			get { return this.entity; }
			set
			{
				if (value == null) throw new ArgumentNullException("value");
				// These two checks let CorporatedEntityProps, Name and the Cast<INamed> in
				// GetStores cast the entity without further tests.
				if (!(value is ICorporatedEntityProps)) throw new ArgumentException("Entity must implement ICorporatedEntityProps interface");
				if (!(value is INamed)) throw new ArgumentException("Entity must implement INamed interface");
				this.entity = value;
			}
		}

		/// <summary>
		/// Подразделение.
		/// </summary>
		public Department Department { get { return this.Entity as Department; } }

		/// <summary>
		/// Заведение.
		/// </summary>
		public Store Store { get { return this.Entity as Store; } }

		/// <summary>
		/// Секция ресторана.
		/// </summary>
		public RestaurantSection Section { get { return this.Entity as RestaurantSection; } }

		/// <summary>
		/// Тип узла.
		/// </summary>
		public string CorporatedTypeStr
		{
			get { return this.Entity.CorporatedType().ToString(); }
		}

		/// <summary>
		/// Код подразделения.
		/// </summary>
		public string DepartmentId
		{
			get
			{
				// Entities that are not a DepartmentEntity yield an empty string instead of null;
				// Address and the five category columns follow the same pattern.
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.DepartmentId;
			}
		}

		/// <summary>
		/// Фактический адрес.
		/// </summary>
		public string Address
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Address;
			}
		}

		/// <summary>
		/// Юр. лицо.
		/// </summary>
		public string JurPerson { get; private set; }

		/// <summary>
		/// Заведения.
		/// </summary>
		public string Stores { get; private set; }

		/// <summary>
		/// Категория 1.
		/// </summary>
		public string Category1
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Category1;
			}
		}

		/// <summary>
		/// Категория 2.
		/// </summary>
		public string Category2
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Category2;
			}
		}

		/// <summary>
		/// Категория 3.
		/// </summary>
		public string Category3
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Category3;
			}
		}

		/// <summary>
		/// Категория 4.
		/// </summary>
		public string Category4
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Category4;
			}
		}

		/// <summary>
		/// Категория 5.
		/// </summary>
		public string Category5
		{
			get
			{
				DepartmentEntity entity = this.Entity as DepartmentEntity;
				if (entity == null) return String.Empty;

				return entity.Category5;
			}
		}

		/// <summary>
		/// Описание.
		/// </summary>
		public string Description
		{
			// The value is kept on the wrapped entity, not in the record, so an edit here changes
			// the entity itself.
			get { return this.CorporatedEntityProps.CEDescription; }
			set { this.CorporatedEntityProps.CEDescription = value; }
		}

		/// <summary>
		/// Обновляет данные записи.
		/// </summary>
		public void Update(List<CorporationControlRecord> allRecords)
		{
			// Stores is computed against allRecords, so callers pass every record of the table,
			// including this one.
			this.JurPerson = this.GetJurPerson();
			this.Stores = this.GetStores(allRecords);
		}

		public override bool Equals(object obj)
		{
			CorporationControlRecord corporationControlRecord = obj as CorporationControlRecord;
			// Equality and the hash both depend only on Id, so two records that wrap entities with
			// the same Id count as the same row in lists and hash sets.
			return corporationControlRecord != null && corporationControlRecord.Id.Equals(this.Id);
		}

		public override int GetHashCode()
		{
			return this.Id.GetHashCode();
		}

		/// <summary>
		/// Получает значение юр.лица.
		/// </summary>
		private string GetJurPerson()
		{
			// CorporatedParent is asked for the node whose type is JURPERSON; when it returns null
			// the column becomes empty.
			JurPerson jurPerson = (JurPerson) this.Entity.CorporatedParent(e => e.CorporatedType() == CorporatedEntityType.JURPERSON);
			if (jurPerson != null) return jurPerson.NameLocal;

			return String.Empty;
		}

		/// <summary>
		/// Получает значение заведений.
		/// </summary>
		private string GetStores(ICollection<CorporationControlRecord> allRecords)
		{
			// A store gets no list of stores of its own.
			if (this.Entity is Store) return String.Empty;

			// Keeps stores for which CorporatedParent finds this record's entity, then sorts their
			// local names before joining; for example, stores named "B" and "A" under this node
			// come out in the order A, B.
			return allRecords.Select(record => record.Entity).OfType<Store>().Where(store => store.CorporatedParent(e => Equals(e, this.Entity)) != null).Cast<INamed>().Select(named => named.NameLocal).OrderBy(storeName => storeName).JoinWithComma();
		}

		private ICorporatedEntityProps CorporatedEntityProps
		{
			// The cast cannot fail, because the Entity setter rejects entities that lack this
			// interface.
			get { return (ICorporatedEntityProps)this.Entity; }
		}

		#region IDataViewData members

		/// <summary>
		/// Идентификатор.
		/// </summary>
		public Guid Id
		{
			get { return this.Entity.Id; }
		}

		/// <summary>
		/// Идентификатор родительского заведения. Если родителя нет, то будет <see cref="Guid.Empty"/>.
		/// </summary>
		public Guid ParentId
		{
			get
			{
				PersistedEntity parentEntity = this.CorporatedEntityProps.CEParent;
				return parentEntity != null ? parentEntity.Id : Guid.Empty;
			}
		}

		/// <summary>
		/// Название узла.
		/// </summary>
		public string Name
		{
			get { return ((INamed) this.Entity).NameLocal; }
			set
			{
				// A value that IsNullOrWhiteSpace flags is ignored without error, so a blank edit
				// leaves the current name unchanged.
				if (value.IsNullOrWhiteSpace()) return;
				((INamed) this.Entity).NameLocal = value;
			}
		}

		/// <summary>
		/// Где отображать запись.
		/// </summary>
		public BrarovoDataViewElementVisible ElementVisible
		{
			// Every record is shown everywhere and uses icon index 0 below, whatever kind of
			// entity it wraps.
			get { return BrarovoDataViewElementVisible.Everywhere; }
		}

		/// <summary>
		/// Индекс иконки в ImageList, используемом для отображения дерева.
		/// </summary>
		public int ImageIndex
		{
			get { return 0; }
		}

		#endregion
	}
}
