/*
 * Supplies a fixed pair of strings, building a fresh array on each read.
 */
namespace DevExpress.UserSkins
{
	public class FenteRix
	{
        public FenteRix()
		{
            
		}
        public string[] SkinInfo1
        {
            get
            {
                return new[] { "MitaTo", "mitato." };
            }
        }
        
	}
}
