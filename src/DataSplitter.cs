namespace DspLib
{
    /// <summary>
    /// Reads the fields of one downlink data line, e.g. "[1,3540.1234,13945.6789,12.5,45.0,0.98,90,1,P,G]".
    /// </summary>
    public class DataSplitter
    {
        /// <summary>
        /// Field n of the line split at '[', ',' and ']'. Index 0 is what stands before '['; 1 to 10 are
        /// the ID, latitude, longitude, ranging, geomagnetism, acceleration, direction, forward,
        /// parachute ("P") and landing ("G"). A field that is not there throws IndexOutOfRangeException.
        /// </summary>
        public static string data(string line, int n)
        {
            return line.Split('[', ',', ']')[n];
        }
    }
}
