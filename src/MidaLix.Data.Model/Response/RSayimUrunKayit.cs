/*
 * Basarili is derived and is true only when HataMesaj is null. Evrak_Id is held beside it.
 */
namespace MidaLix.Data.Model.Response
{
    public class RSayimUrunKayit
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null;} }
        public int Evrak_Id { get; set; }
    }
}
