/*
 * A scale that rejects every input; TryGetScales returns it for empty scaling strings.
 */
namespace Lorleno.Common.Scaling
{
    public class DefaultScale : IScale
    {
        public bool CanScale(string input)
        {
            return false;
        }
    }
}
