using JaldaLia.Common;

namespace JaldaLia
{
    using JaldaLia.ServiceReferenceAutoVIP;

    /// <summary>
    /// Определяет методы, доступные для поиска данных Гладиатора
    /// </summary>
    public class HelperWsPojistnik
    {
        /// <summary>
        /// Метод выполняет поиск информации о клиенте в Гладиаторе. Поиск может выбрать информацию о физическом, юридическом лице или ФОВЗП
        /// </summary>
        /// <param name="icRc">Идентификационное число физ.лица, юр.лица или ФОВЗП в зависимости от параметра <c>typ</c></param>
        /// <param name="typ">Тип клиента</param>
        /// <returns>Информацию о клиенте типа <see cref="AvipPojisteny"/></returns>
        /// <exception cref="System.ArgumentException">Выбрасывает, когда <code>icRc</code> равно <c>null</c> или пуст, при условии, что иначе будет выполнен запрос по его значению к серверу Гладиатора для получения информации о клиенте. Также метод выбрасывает это исключение, когда <code>typ</code> равно <code>EnumPojistnik.Cizinec</code> или <code>EnumPojistnik.CizinecIC</code></exception>
        /// <exception cref="System.Exception">Может выбрасывать любое исключение, в связи с проблемами в сети или тем, что сервер Гладиатора например не запущен, или же, что запрашиваемых данных нет и проч.</exception>
        public AvipPojisteny GetPojistnikData(string icRc, EnumPojistnik typ)
        {
            // Whitespace-only input passes this check, because only null and empty strings are
            // rejected.
            if (string.IsNullOrEmpty(icRc))
            {
                throw new System.ArgumentException("Argument icRc is null or empty", "icRc");
            }

            // Both foreigner kinds are refused before the service client is created, so no request
            // is sent for them.
            if (typ == EnumPojistnik.Cizinec || typ == EnumPojistnik.CizinecIC)
            {
                throw new System.ArgumentException("Pro cinizce nelze zjistit informace");
            }

            var ws = new ServicesAutoVIPClient();
            
            // Поиск по ИЧО выполняется только для типа По
            bool isIco = typ == EnumPojistnik.IC;

            // The flag is true for every accepted type except IC, so only IC is looked up by
            // company identification number.
            AvipPojisteny result = ws.ReceiveDataPojistenyAvip(icRc, !isIco);

            return result;
        }

        /// <summary>
        /// Массив с символом ' ' (пробела)
        /// </summary>
        private static readonly char[] UliceCPSplit = new[] { ' ' };

        /// <summary>
        /// Метод разделяем строку с улицей и номером дома
        /// </summary>
        /// <param name="uliceCP">Строка</param>
        /// <returns>Возвращает массив с названием улицы и номером дома</returns>
        public static string[] SplitUliceAndCP(string uliceCP)
        {
            // Both slots start as empty strings, so callers always get a two-element array without
            // nulls, even for null or empty input.
            var result = new string[2];
            result[0] = string.Empty;
            result[1] = string.Empty;

            if (string.IsNullOrEmpty(uliceCP))
            {
                return result;
            }
            
            // Only the plain space character is used as a separator. Tabs and other whitespace
            // stay inside the parts.
            uliceCP = uliceCP.Trim();
            var lastSpaceIndex = uliceCP.LastIndexOf(' ');
            // The split is at the last space, so multi-word street names stay whole. For example,
            // "Na Příkopě 5" gives ["Na Příkopě", "5"] and "Hlavní" gives ["Hlavní", ""].
            if (lastSpaceIndex > 0)
            {
                result[0] = uliceCP.Substring(0, lastSpaceIndex);
                
                if (lastSpaceIndex + 1 < uliceCP.Length)
                {
                    result[1] = uliceCP.Substring(lastSpaceIndex + 1, uliceCP.Length - (lastSpaceIndex + 1));
                }
            }
            else
            {
                result[0] = uliceCP;
            }

            return result;
        }
        
        /// <summary>
        /// Метод проверяет, заполнена ли корреспонденция адреса
        /// </summary>
        /// <param name="pojisteny">Полная информация о клиента</param>
        /// <returns>Возвращает <c>true</c>, если корреспонденция адреса пустая, иначе <c>false</c></returns>
        public static bool IsKorespondencniAdresaEmpty(AvipPojisteny pojisteny)
        {
            // The address counts as empty only when all four correspondence fields are null or
            // empty. Any one filled field makes it non-empty.
            return string.IsNullOrEmpty(pojisteny.KORESP_ADRESA_ULICE)
                   && string.IsNullOrEmpty(pojisteny.KORESP_ADRESA_ULICE_CP)
                   && string.IsNullOrEmpty(pojisteny.KORESP_ADRESA_MESTO)
                   && string.IsNullOrEmpty(pojisteny.KORESP_ADRESA_PSC);
        }
    }
}
