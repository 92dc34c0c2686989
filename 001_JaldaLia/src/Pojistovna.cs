using System.Data.SQLite;
using JaldaLia.Common;

namespace JaldaLia
{
    /// <summary>
    /// One insurer with its row of the reference table POJISTOVNY (names, address, contacts,
    /// liability limits, formulas), each value under its column name. An insurer without a row
    /// has empty data.
    /// </summary>
    public class Pojistovna
    {
        public Pojistovna(EnumPojistovna pojistovna, SQLiteConnection connection)
        {
            EnumPojistovna = pojistovna;
            Kod = pojistovna.ToString();
            Data = new PojistovnaData();

            using (var command = new SQLiteCommand(string.Format("SELECT * FROM {0} WHERE {1} = @kod", Constants.TabulkaPojistovny, Constants.PolickoKod), connection))
            {
                command.Parameters.AddWithValue("@kod", Kod);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            Data.Update(reader.GetName(i), reader.IsDBNull(i) ? null : reader.GetValue(i), false);
                        }
                    }
                }
            }
        }

        public EnumPojistovna EnumPojistovna { get; private set; }

        public string Kod { get; private set; }

        public PojistovnaData Data { get; private set; }

        /// <summary>
        /// The property limit of the chosen liability limit: the high one for Maximalni, else the low one.
        /// </summary>
        public int LimitMajetek(EnumPojistnyLimitPOV limit)
        {
            return limit == EnumPojistnyLimitPOV.Maximalni ? Data.ParamLimitMajetekMax : Data.ParamLimitMajetekMin;
        }

        /// <summary>
        /// The health limit of the chosen liability limit: the high one for Maximalni, else the low one.
        /// </summary>
        public int LimitZdravi(EnumPojistnyLimitPOV limit)
        {
            return limit == EnumPojistnyLimitPOV.Maximalni ? Data.ParamLimitZdraviMax : Data.ParamLimitZdraviMin;
        }
    }

    /// <summary>
    /// The insurer's row, with its limits typed.
    /// </summary>
    public class PojistovnaData : ObjectDictionary
    {
        public int ParamLimitMajetekMin { get { return AsInteger(Constants.PolickoPojistovnaLimitMajetekMin); } }
        public int ParamLimitMajetekMax { get { return AsInteger(Constants.PolickoPojistovnaLimitMajetekMax); } }
        public int ParamLimitZdraviMin { get { return AsInteger(Constants.PolickoPojistovnaLimitZdraviMin); } }
        public int ParamLimitZdraviMax { get { return AsInteger(Constants.PolickoPojistovnaLimitZdraviMax); } }
    }
}
