// Stand-in for the generated WCF client of the EU VIES checkVat service (service reference
// RegelneefReferences.CheckVatService). It calls no service: a number is valid when the country
// code is two letters and the rest is 8 to 12 letters or digits holding at least one digit; name
// and address come back withheld ("---"), as VIES does for many countries. A country code that is
// not two letters gives the service's INVALID_INPUT fault.
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace RegelneefReferences.CheckVatService
{
	public class checkVatPortTypeClient
	{
		public checkVatPortTypeClient(Binding binding, EndpointAddress remoteAddress)
		{
		}

		public void checkVat(ref string countryCode, ref string vatNumber, out bool valid, out string name, out string address)
		{
			if (countryCode == null || countryCode.Length != 2 || !countryCode.All(char.IsLetter))
				throw new FaultException("INVALID_INPUT");
			string nr = vatNumber ?? "";
			valid = nr.Length >= 8 && nr.Length <= 12 && nr.All(char.IsLetterOrDigit) && nr.Any(char.IsDigit);
			name = valid ? "---" : "";
			address = valid ? "---" : "";
		}
	}
}
