/*
 * Pairs a start and end ScoreResult, both created with score -1 and FullRange false, alongside a
 * HasRange flag that nothing here sets.
 */
namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public class DMScoreRange
    {
        public DMScoreRange()
        {
            Start = new ScoreResult(-1, false);
            End = new ScoreResult(-1, false);
        }
        public ScoreResult Start { get; set; }
        public ScoreResult End { get; set; }
        public bool HasRange { get; set; }
    }
}
