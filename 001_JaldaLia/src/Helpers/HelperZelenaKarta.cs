using System.Data.SQLite;
using System.Collections.Generic;
using JaldaLia.Common;

namespace JaldaLia.Helpers
{
    /// <summary>
    /// Вспомогательный класс для выполнения работы с видом зеленой карты <see cref="DruhVozidla"/>
    /// </summary>
    public static class HelperZelenaKarta
    {
        /// <summary>
        /// Метод получает все виды зеленой карты <see cref="DruhVozidla"/>, первым идет пустой элемент
        /// </summary>
        /// <returns>Список всех возможных вариантов типа <see cref="DruhVozidla"/></returns>
        public static IEnumerable<DruhVozidla> GetDruhyVozidel()
        {
            // The first item has both properties null and acts as the blank choice at index 0.
            // Each enumeration creates new instances, so items from two calls are never the same
            // objects.
            yield return new DruhVozidla();
			// Popis repeats the Skupina letter as its prefix, so keep the two in step when editing
			// an entry.
			yield return new DruhVozidla() { Skupina = "A", Popis = "A - osobní auto" };
			yield return new DruhVozidla() { Skupina = "B", Popis = "B - motocykl" };
			yield return new DruhVozidla() { Skupina = "C", Popis = "C - nákladní auto nebo traktor" };
			yield return new DruhVozidla() { Skupina = "D", Popis = "D - kolo s pomocným motorkem/moped" };
			yield return new DruhVozidla() { Skupina = "E", Popis = "E - autobus" };
			yield return new DruhVozidla() { Skupina = "F", Popis = "F - přívěs/návěs" };			
			yield return new DruhVozidla() { Skupina = "G", Popis = "G - ostatní" };			
        }
    }

    /// <summary>
    /// Класс представляет информацию о виде зеленой карты
    /// </summary>
    public class DruhVozidla
    {
        /// <summary>
        /// Группа зеленой карты
        /// </summary>
        public string Skupina { get; set; }

        /// <summary>
        /// Описание зеленой карты с группой
        /// </summary>
        public string Popis { get; set; }
    }
}
