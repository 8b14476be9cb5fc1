/*
 * Contract for advancing a series, restarting it and setting its start value.
 */
namespace ConsoleApplication1 {
    public interface ISeries {
        int seguent();
        void reset();
        void valorInicial(int x);
    }
}
