namespace SoltaZa
{
    public static class BoolExtensions
    {

        /// <summary>
        /// Convert to bit (For database parameter)
        /// </summary>
        public static int ToBit(this bool boolValue)
        {
            // True gives 1 and false gives 0, matching a SQL bit column.
            return boolValue ? 1 : 0;
        }
    }
}
