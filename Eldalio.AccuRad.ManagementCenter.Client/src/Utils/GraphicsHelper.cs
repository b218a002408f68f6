/*
 * Splits a length into count whole parts that add up to it; for example, 10 into 3 gives 3, 3, 4.
 */
namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    public static class GraphicsHelper
    {
        public static int[] DivideEvenly(int length, int count)
        {
            var array = new int[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = length / (count - i);
                length -= array[i];
            }
            return array;
        }
    }
}
