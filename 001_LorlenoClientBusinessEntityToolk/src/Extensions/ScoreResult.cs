/*
 * Holds an integer score and a FullRange flag; the parameterless constructor leaves Score at 0 and
 * FullRange false.
 */
namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public class ScoreResult
    {
        public ScoreResult()
        {

        }
        public ScoreResult(int score, bool fullrange = false)
        {
            Score = score;
            FullRange = fullrange;
        }
        public int Score { get; set; }

        public bool FullRange { get; set; }
    }
}
