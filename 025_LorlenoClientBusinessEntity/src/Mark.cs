/*
 * Declares an empty public class with only a parameterless constructor.
 */
namespace Lorleno.Client.BusinessEntity
{
    public class Mark
	{
        public Mark()
        {
            
        }

	}
}
