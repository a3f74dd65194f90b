namespace Test
{
    public static class Helpers
    {
        /// <summary>
        /// Returns a new array: Values with Value appended.
        /// </summary>
        public static int[] AddValueAtEnd(int[] Values, int Value)
        {
            int[] Result = new int[Values.Length + 1];
            Values.CopyTo(Result, 0);
            Result[Values.Length] = Value;
            return Result;
        }
    }
}
