/*
 * Holds one record as plain settable properties, an integer id, four strings and an integer order,
 * with no logic.
 */
namespace SoltaZa {
	public class TermijnModel {
		public int tm_id { get; set; }
		public string tm_oms { get; set; }
		public string tm_omsEv { get; set; }
		public string tm_omsEn { get; set; }
		public string tm_omsEvEn { get; set; }
		public int tm_order { get; set; }
	}
} // SoltaZa
