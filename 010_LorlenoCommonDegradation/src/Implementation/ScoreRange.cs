/*
 * Inclusive start and end scores; DegradationPattern builds one state per score.
 */
namespace Lorleno.Common.Degradation.Implementation
{
    public class ScoreRange
    {
        public int Start;
        public int End;

        public ScoreRange(int start, int end)
        {
            Start = start;
            End = end;
        }
    }
}
