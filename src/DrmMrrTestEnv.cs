namespace RWC2010WZD
{
    /// <summary>
    /// The set-up of one DRM MRR test group (7.4 to 7.9): one slot per test of the group, 7.6
    /// having the most with 16. w = wanted signal, uw = unwanted (interfering) signal.
    /// </summary>
    public class DrmMrrTestEnv
    {
        public const int MAX_TESTS = 16;

        public double[] wFreq = new double[MAX_TESTS];
        public double[] wPow = new double[MAX_TESTS];
        public int[] wBw = new int[MAX_TESTS];
        public double[] uwFreq = new double[MAX_TESTS];
        public double[] uwFreq2 = new double[MAX_TESTS];
        public double[] uwPow = new double[MAX_TESTS];
        public double[] Spec = new double[MAX_TESTS];
    }
}
