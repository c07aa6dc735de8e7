/*
 * Holds a nullable double, TestValue, which may be null and notifies no bindings.
 */
namespace XamNumericErrorWithNull
{
    public class ViewModel
    {
        #region [ TestValue ]

        private double? mTestValue;
        public double? TestValue
        {
            get { return mTestValue; }
            set { mTestValue = value; }
        }

        #endregion
    }
}
