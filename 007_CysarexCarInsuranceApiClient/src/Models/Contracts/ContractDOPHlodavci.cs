/*
 * Holds the limit, payment, yearly premium and Spoluucast for this contract item. JeVypocteno
 * returns true only when RocniPojistne is above zero; a null or 0 premium gives false.
 */
namespace Cysarex.CarInsuranceApi.Client.Models.Contracts
{
    public class ContractDOPHlodavci
    {
        public decimal? Limit { get; set; }
        public decimal? Splatka { get; set; }
        public decimal? RocniPojistne { get; set; }
        public string Spoluucast { get; set; }

        public bool JeVypocteno()
        {
            return RocniPojistne.HasValue && RocniPojistne > 0;
        }
    }
}
