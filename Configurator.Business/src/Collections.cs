using System;
using System.Collections;
namespace Configurator.Business
{
	/// <summary>
	/// Представляет коллекцию групп единиц измерения.
	/// </summary>
	public class UnitCategoryCollection : Hashtable
	{
		#region Constructors

		/// <summary>
		/// Создает пустую коллекцию групп единиц измерения.
		/// </summary>
		public UnitCategoryCollection()
		{
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Добавляет группу единиц измерения в коллекцию.
		/// </summary>
		/// <param name="category">Группа единиц измерения для добавления.</param>
		public void Add(UnitCategory category)
		{
			// The key is the name lower-cased with the current culture, so "Motors" and "MOTORS"
			// share one slot. A null Name throws NullReferenceException before anything is stored.
			string key = category.Name.ToLower();
			// A group whose key is already present is ignored silently and the first one stays.
			// Calling Hashtable.Add directly with a duplicate key would throw ArgumentException.
			if(!Contains(key)) Add(key, category);
		}

		/// <summary>
		/// Удаляет группу единиц измерения из коллекции.
		/// </summary>
		/// <param name="category">Группа единиц измерения для удаления.</param>
		public void Remove(UnitCategory category)
		{
			// Removal goes by the lower-cased name, so any group with the same name is removed,
			// even a different instance. Removing a missing key does nothing.
			Remove(category.Name.ToLower());
		}

		/// <summary>
		/// Получает список групп единиц измерения, отсортированных
		/// по порядку позиционирования.
		/// </summary>
		/// <returns>Список групп единиц измерения.</returns>
		public ArrayList GetSortedList()
		{
			// Values come back in hash order, so they are copied into a new list before sorting.
			// The returned list is a separate copy, and changing it leaves the collection
			// unchanged.
			ArrayList result = new ArrayList();
			foreach(UnitCategory category in Values)
				result.Add(category);
			result.Sort(new UnitCategoryComparer());
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает группу единиц измерения по
		/// ее имени.
		/// </summary>
		/// <value>Группа единиц измерения.</value>
		public UnitCategory this[string categoryName]
		{
			get
			{
				// The lookup name is lower-cased the same way as in Add so that lookup ignores
				// case. A null name throws NullReferenceException.
				categoryName = categoryName.ToLower();
				// A missing name returns null rather than throwing, so callers must check the
				// result for null.
				if(!Contains(categoryName)) return null;
				return (UnitCategory)base[categoryName];
			}
		}

		#endregion
	}

	/// <summary>
	/// Реализует метод сравнения групп единиц измерения.
	/// </summary>
	public class UnitCategoryComparer : IComparer
	{
		#region Methods

		/// <summary>
		/// Сравнивает две группы единиц измерения.
		/// </summary>
		/// <param name="x">Первая группа единиц измерения.</param>
		/// <param name="y">Вторая группа единиц измерения.</param>
		/// <returns>Целое число со знаком.</returns>
		public int Compare(object x, object y)
		{
			// Compare uses "as" casts, so an element of another type becomes null and reading
			// Position throws NullReferenceException. Equal positions return 0, and ArrayList.Sort
			// is not stable, so groups sharing a Position may come out in any order.
			if((x as UnitCategory).Position > (y as UnitCategory).Position)
				return 1;
			if((x as UnitCategory).Position < (y as UnitCategory).Position)
				return -1;
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// Реализует метод сравнения групп свойств единиц
	/// оборудования.
	/// </summary>
	public class UnitPropertyCategoryComparer : IComparer
	{
		#region Methods

		/// <summary>
		/// Сравнивает две группы свойств единиц оборудования.
		/// </summary>
		/// <param name="x">Первая группа свойств единиц
		/// оборудования.</param>
		/// <param name="y">Вторая группа свойств единиц
		/// оборудования.</param>
		/// <returns>Целое число со знаком.</returns>
		public int Compare(object x, object y)
		{
			// This comparer has the same contract as the others: non-matching types throw on the
			// "as" cast, and equal positions compare as 0.
			if((x as UnitPropertyCategory).Position > (y as UnitPropertyCategory).Position)
				return 1;
			if((x as UnitPropertyCategory).Position < (y as UnitPropertyCategory).Position)
				return -1;
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// Представляет коллекцию групп правил автоматизации.
	/// </summary>
	public class RuleCategoryCollection : Hashtable
	{
		#region Constructors

		/// <summary>
		/// Создает новую пустую коллекцию групп правил
		/// автоматизации.
		/// </summary>
		public RuleCategoryCollection()
		{
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Добавляет группу правил автоматизации в коллекцию.
		/// </summary>
		/// <param name="category">Группа правил автоматизации 
		/// для добавления.</param>
		public void Add(RuleCategory category)
		{
			// The key rule is the same as for units: the lower-cased name, with a duplicate
			// ignored and the first group kept.
			string key = category.Name.ToLower();
			if(!Contains(key)) Add(key, category);
		}

		/// <summary>
		/// Удаляет группу правил автоматизации из коллекции.
		/// </summary>
		/// <param name="category">Группа правил автоматизации
		/// для удаления.</param>
		public void Remove(RuleCategory category)
		{
			// Removal matches by the lower-cased name, not by instance.
			Remove(category.Name.ToLower());
		}

		/// <summary>
		/// Получает список групп правил автоматизации,
		/// отсортированных по порядку позиционирования.
		/// </summary>
		/// <returns>Список групп правил автоматизации.</returns>
		public ArrayList GetSortedList()
		{
			// The values are copied out of hash order into a new list and then sorted by Position,
			// and the caller owns the resulting list.
			ArrayList result = new ArrayList();
			foreach(RuleCategory category in Values)
				result.Add(category);
			result.Sort(new RuleCategoryComparer());
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает группу правил автоматизации по 
		/// ее имени.
		/// </summary>
		/// <value>Группа правил автоматизации.</value>
		public RuleCategory this[string categoryName]
		{
			get
			{
				// Lower-casing here must match Add, or lookups would miss stored groups.
				categoryName = categoryName.ToLower();
				// An unknown name yields null.
				if(!Contains(categoryName)) return null;
				return (RuleCategory)base[categoryName];
			}
		}

		#endregion
	}

	/// <summary>
	/// Реализует метод сравнения групп правил автоматизации.
	/// </summary>
	public class RuleCategoryComparer : IComparer
	{
		#region Methods

		/// <summary>
		/// Сравнивает две группы правил автоматизации.
		/// </summary>
		/// <param name="x">Первая группа правил автоматизации.</param>
		/// <param name="y">Вторая группа правил автоматизации.</param>
		/// <returns>Целое число со знаком.</returns>
		public int Compare(object x, object y)
		{
			// Both arguments must be RuleCategory, otherwise the cast yields null and the call
			// throws. Ties on Position are left unordered by the unstable sort.
			if((x as RuleCategory).Position > (y as RuleCategory).Position)
				return 1;
			if((x as RuleCategory).Position < (y as RuleCategory).Position)
				return -1;
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// Представляет коллекцию групп деталей.
	/// </summary>
	public class PartCategoryCollection : Hashtable
	{
		#region Constructors

		/// <summary>
		/// Создает новую пустую коллекцию групп деталей.
		/// </summary>
		public PartCategoryCollection()
		{
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Добавляет группу деталей в коллекцию.
		/// </summary>
		/// <param name="category">Группа деталей для добавления.</param>
		public void Add(PartCategory category)
		{
			// Parts are keyed by the lower-cased name, so the first group added under a name wins
			// and later ones are dropped.
			string key = category.Name.ToLower();
			if(!Contains(key)) Add(key, category);
		}

		/// <summary>
		/// Удаляет группу деталей из коллекции.
		/// </summary>
		/// <param name="category">Группа деталей для удаления.</param>
		public void Remove(PartCategory category)
		{
			// Any stored group whose lower-cased name matches is removed.
			Remove(category.Name.ToLower());
		}

		/// <summary>
		/// Получает список групп деталей, отсортированных
		/// по порядку позиционирования.
		/// </summary>
		/// <returns>Список групп деталей.</returns>
		public ArrayList GetSortedList()
		{
			// The list is a fresh copy of the values, sorted by Position, with ties in no fixed
			// order.
			ArrayList result = new ArrayList();
			foreach(PartCategory category in Values)
				result.Add(category);
			result.Sort(new PartCategoryComparer());
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает группу деталей по ее имени.
		/// </summary>
		/// <value>Группа деталей.</value>
		public PartCategory this[string categoryName]
		{
			get
			{
				// Case is folded exactly as in Add.
				categoryName = categoryName.ToLower();
				// An unknown name returns null.
				if(!Contains(categoryName)) return null;
				return (PartCategory)base[categoryName];
			}
		}

		#endregion
	}

	/// <summary>
	/// Реализует метод сравнения групп деталей.
	/// </summary>
	public class PartCategoryComparer : IComparer
	{
		#region Methods

		/// <summary>
		/// Сравнивает две группы деталей.
		/// </summary>
		/// <param name="x">Первая группа деталей.</param>
		/// <param name="y">Вторая группа деталей.</param>
		/// <returns>Целое число со знаком.</returns>
		public int Compare(object x, object y)
		{
			// Non-PartCategory arguments throw through the null produced by "as".
			if((x as PartCategory).Position > (y as PartCategory).Position)
				return 1;
			if((x as PartCategory).Position < (y as PartCategory).Position)
				return -1;
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// Представляет коллекцию групп стандартных комбинаций.
	/// </summary>
	public class StandardCombinationCategoryCollection : Hashtable
	{
		#region Constructors

		/// <summary>
		/// Создает новую пустую коллекцию групп стандартных 
		/// комбинаций.
		/// </summary>
		public StandardCombinationCategoryCollection()
		{
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Добавляет группу стандартных комбинаций в коллекцию.
		/// </summary>
		/// <param name="category">Группа стандартных комбинаций
		/// для добавления.</param>
		public void Add(StandardCombinationCategory category)
		{
			// The key is the lower-cased name, and a duplicate is ignored without error.
			string key = category.Name.ToLower();
			if(!Contains(key)) Add(key, category);
		}

		/// <summary>
		/// Удаляет группу стандартных комбинаций из коллекции.
		/// </summary>
		/// <param name="category">Группа стандартных комбинаций для
		/// удаления.</param>
		public void Remove(StandardCombinationCategory category)
		{
			// Removal is by the lower-cased name, and a missing key is a no-op.
			Remove(category.Name.ToLower());
		}

		/// <summary>
		/// Получает список групп стандартных комбинаций,
		/// отсортированных по порядку позиционирования.
		/// </summary>
		/// <returns>Список групп стандартных комбинаций.</returns>
		public ArrayList GetSortedList()
		{
			// The caller receives a new list sorted by Position, and equal positions keep no
			// guaranteed order.
			ArrayList result = new ArrayList();
			foreach(StandardCombinationCategory category in Values)
				result.Add(category);
			result.Sort(new StandardCombinationCategoryComparer());
			return result;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Получает группу стандартных комбинаций по 
		/// ее имени.
		/// </summary>
		/// <value>Группа стандартных комбинаций.</value>
		public StandardCombinationCategory this[string standardCombinationCategoryName]
		{
			get
			{
				// The name is lower-cased to match the keys built in Add.
				standardCombinationCategoryName = standardCombinationCategoryName.ToLower();
				// An unknown name returns null.
				if(!Contains(standardCombinationCategoryName)) return null;
				return (StandardCombinationCategory)base[standardCombinationCategoryName];
			}
		}

		#endregion
	}

	/// <summary>
	/// Реализует метод сравнения групп стандартных комбинаций.
	/// </summary>
	public class StandardCombinationCategoryComparer : IComparer
	{
		#region Methods

		/// <summary>
		/// Сравнивает две группы стандартных комбинаций.
		/// </summary>
		/// <param name="x">Первая группа стандартных комбинаций.</param>
		/// <param name="y">Вторая группа стандартных комбинаций.</param>
		/// <returns>Целое число со знаком.</returns>
		public int Compare(object x, object y)
		{
			// Both arguments must be StandardCombinationCategory, otherwise reading Position
			// throws.
			if((x as StandardCombinationCategory).Position > 
				(y as StandardCombinationCategory).Position)
				return 1;
			if((x as StandardCombinationCategory).Position < 
				(y as StandardCombinationCategory).Position)
				return -1;
			return 0;
		}

		#endregion
	}
}
