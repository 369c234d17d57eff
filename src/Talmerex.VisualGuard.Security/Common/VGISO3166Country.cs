/*
 * Holds a fixed, in-memory table of ISO 3166 country entries and resolves a caller's string to one
 * of them. The static constructor fills the shared static list once, through SetISO3166Countries,
 * before any lookup can run. Each entry is built by the private constructor, so instances exist
 * only inside that table and cannot change afterwards. GetISO3166CountryByName scans the list in
 * order and tries four things: the full name (ignoring case), then the alpha-2 or alpha-3 code
 * chosen by input length, then the numeric code as an exact string. It returns the first entry
 * that matches, or null.
 */
namespace Talmerex.VisualGuard.Security.Common
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// ISO3166 country
	/// </summary>
	[Serializable]
	internal sealed class VGISO3166Country
	{
		/// <summary>
		/// List of countries
		/// </summary>
		private static readonly List<VGISO3166Country> _iso3166Countries = new List<VGISO3166Country>();

		#region properties

		/// <summary>
		/// Get the name
		/// </summary>
		internal string Name { get; private set; }

		/// <summary>
		/// Get the ISO3166 code alpha2
		/// </summary>
		internal string Alpha2Code { get; private set; }

		/// <summary>
		/// Get the ISO3166 code alpha3
		/// </summary>
		internal string Alpha3Code { get; private set; }

		/// <summary>
		/// Get the ISO3166 code numeric
		/// </summary>
		internal string NumericCode { get; private set; }

		#endregion

		#region constructors

		/// <summary>
		/// VGISO3166Country static constructor
		/// </summary>
		static VGISO3166Country()
		{
			// The runtime runs this static constructor once, before the first access to any static
			// member such as GetISO3166CountryByName. Every lookup therefore sees the list after
			// this try block has finished, whether the fill succeeded or not.
			try
			{
				// Entries are appended in the order written. That order decides which entry
				// FirstOrDefault returns if more than one would match an input. Nothing else in
				// this class adds to or removes from the list afterwards.
				SetISO3166Countries();
			}
			catch (Exception vgee)
			{
				// The exception is traced and not rethrown here, so the type initializer still
				// completes. If the fill stopped part way, the list keeps the entries added before
				// the failure, and lookups for later countries return null instead of throwing a
				// TypeInitializationException.
				VGTrace.TraceException(vgee);
			}
		}

		/// <summary>
		/// Initialize the list of countries
		/// </summary>
		private static void SetISO3166Countries()
		{
			// Inspired from https://en.wikipedia.org/wiki/ISO_3166#List_of_ISO_3166_country_codes
			_iso3166Countries.Add(new VGISO3166Country("Afghanistan", "AF", "AFG", "004"));
			// Name matching lowercases both sides with the invariant culture but keeps accents and
			// other letters. "åland islands" matches this entry, while "Aland Islands" does not,
			// because A and Å are different characters.
			_iso3166Countries.Add(new VGISO3166Country("Åland Islands", "AX", "ALA", "248"));
			_iso3166Countries.Add(new VGISO3166Country("Albania", "AL", "ALB", "008"));
			_iso3166Countries.Add(new VGISO3166Country("Algeria", "DZ", "DZA", "012"));
			_iso3166Countries.Add(new VGISO3166Country("American Samoa", "AS", "ASM", "016"));
			_iso3166Countries.Add(new VGISO3166Country("Andorra", "AD", "AND", "020"));
			_iso3166Countries.Add(new VGISO3166Country("Angola", "AO", "AGO", "024"));
			_iso3166Countries.Add(new VGISO3166Country("Anguilla", "AI", "AIA", "660"));
			// Numeric codes are stored as three-character strings with leading zeros. A caller
			// must pass "010" to reach this entry by number. "10" parses as an integer but fails
			// the string comparison.
			_iso3166Countries.Add(new VGISO3166Country("Antarctica", "AQ", "ATA", "010"));
			_iso3166Countries.Add(new VGISO3166Country("Antigua and Barbuda", "AG", "ATG", "028"));
			_iso3166Countries.Add(new VGISO3166Country("Argentina", "AR", "ARG", "032"));
			_iso3166Countries.Add(new VGISO3166Country("Armenia", "AM", "ARM", "051"));
			_iso3166Countries.Add(new VGISO3166Country("Aruba", "AW", "ABW", "533"));
			_iso3166Countries.Add(new VGISO3166Country("Australia", "AU", "AUS", "036"));
			_iso3166Countries.Add(new VGISO3166Country("Austria", "AT", "AUT", "040"));
			_iso3166Countries.Add(new VGISO3166Country("Azerbaijan", "AZ", "AZE", "031"));
			_iso3166Countries.Add(new VGISO3166Country("Bahamas", "BS", "BHS", "044"));
			_iso3166Countries.Add(new VGISO3166Country("Bahrain", "BH", "BHR", "048"));
			_iso3166Countries.Add(new VGISO3166Country("Bangladesh", "BD", "BGD", "050"));
			_iso3166Countries.Add(new VGISO3166Country("Barbados", "BB", "BRB", "052"));
			_iso3166Countries.Add(new VGISO3166Country("Belarus", "BY", "BLR", "112"));
			_iso3166Countries.Add(new VGISO3166Country("Belgium", "BE", "BEL", "056"));
			_iso3166Countries.Add(new VGISO3166Country("Belize", "BZ", "BLZ", "084"));
			_iso3166Countries.Add(new VGISO3166Country("Benin", "BJ", "BEN", "204"));
			_iso3166Countries.Add(new VGISO3166Country("Bermuda", "BM", "BMU", "060"));
			_iso3166Countries.Add(new VGISO3166Country("Bhutan", "BT", "BTN", "064"));
			// Names in the "Country, qualifier" form must be given exactly as stored, comma and
			// word order included. "bolivia, plurinational state of" matches, but "Bolivia" alone
			// has four or more letters, so no code match is tried and the lookup returns null.
			_iso3166Countries.Add(new VGISO3166Country("Bolivia, Plurinational State of", "BO", "BOL", "068"));
			_iso3166Countries.Add(new VGISO3166Country("Bonaire, Sint Eustatius and Saba", "BQ", "BES", "535"));
			_iso3166Countries.Add(new VGISO3166Country("Bosnia and Herzegovina", "BA", "BIH", "070"));
			_iso3166Countries.Add(new VGISO3166Country("Botswana", "BW", "BWA", "072"));
			_iso3166Countries.Add(new VGISO3166Country("Bouvet Island", "BV", "BVT", "074"));
			_iso3166Countries.Add(new VGISO3166Country("Brazil", "BR", "BRA", "076"));
			_iso3166Countries.Add(new VGISO3166Country("British Indian Ocean Territory", "IO", "IOT", "086"));
			_iso3166Countries.Add(new VGISO3166Country("Brunei Darussalam", "BN", "BRN", "096"));
			_iso3166Countries.Add(new VGISO3166Country("Bulgaria", "BG", "BGR", "100"));
			_iso3166Countries.Add(new VGISO3166Country("Burkina Faso", "BF", "BFA", "854"));
			_iso3166Countries.Add(new VGISO3166Country("Burundi", "BI", "BDI", "108"));
			_iso3166Countries.Add(new VGISO3166Country("Cambodia", "KH", "KHM", "116"));
			_iso3166Countries.Add(new VGISO3166Country("Cameroon", "CM", "CMR", "120"));
			_iso3166Countries.Add(new VGISO3166Country("Canada", "CA", "CAN", "124"));
			_iso3166Countries.Add(new VGISO3166Country("Cabo Verde", "CV", "CPV", "132"));
			_iso3166Countries.Add(new VGISO3166Country("Cayman Islands", "KY", "CYM", "136"));
			_iso3166Countries.Add(new VGISO3166Country("Central African Republic", "CF", "CAF", "140"));
			_iso3166Countries.Add(new VGISO3166Country("Chad", "TD", "TCD", "148"));
			_iso3166Countries.Add(new VGISO3166Country("Chile", "CL", "CHL", "152"));
			_iso3166Countries.Add(new VGISO3166Country("China", "CN", "CHN", "156"));
			_iso3166Countries.Add(new VGISO3166Country("Christmas Island", "CX", "CXR", "162"));
			_iso3166Countries.Add(new VGISO3166Country("Cocos (Keeling) Islands", "CC", "CCK", "166"));
			_iso3166Countries.Add(new VGISO3166Country("Colombia", "CO", "COL", "170"));
			_iso3166Countries.Add(new VGISO3166Country("Comoros", "KM", "COM", "174"));
			_iso3166Countries.Add(new VGISO3166Country("Congo", "CG", "COG", "178"));
			// The two Congo entries differ only by their suffix. "Congo" matches only the first,
			// because the lookup compares whole names for equality, not prefixes.
			_iso3166Countries.Add(new VGISO3166Country("Congo, the Democratic Republic of the", "CD", "COD", "180"));
			_iso3166Countries.Add(new VGISO3166Country("Cook Islands", "CK", "COK", "184"));
			_iso3166Countries.Add(new VGISO3166Country("Costa Rica", "CR", "CRI", "188"));
			_iso3166Countries.Add(new VGISO3166Country("Côte d'Ivoire", "CI", "CIV", "384"));
			_iso3166Countries.Add(new VGISO3166Country("Croatia", "HR", "HRV", "191"));
			_iso3166Countries.Add(new VGISO3166Country("Cuba", "CU", "CUB", "192"));
			_iso3166Countries.Add(new VGISO3166Country("Curaçao", "CW", "CUW", "531"));
			_iso3166Countries.Add(new VGISO3166Country("Cyprus", "CY", "CYP", "196"));
			_iso3166Countries.Add(new VGISO3166Country("Czech Republic", "CZ", "CZE", "203"));
			_iso3166Countries.Add(new VGISO3166Country("Denmark", "DK", "DNK", "208"));
			_iso3166Countries.Add(new VGISO3166Country("Djibouti", "DJ", "DJI", "262"));
			_iso3166Countries.Add(new VGISO3166Country("Dominica", "DM", "DMA", "212"));
			_iso3166Countries.Add(new VGISO3166Country("Dominican Republic", "DO", "DOM", "214"));
			_iso3166Countries.Add(new VGISO3166Country("Ecuador", "EC", "ECU", "218"));
			_iso3166Countries.Add(new VGISO3166Country("Egypt", "EG", "EGY", "818"));
			_iso3166Countries.Add(new VGISO3166Country("El Salvador", "SV", "SLV", "222"));
			_iso3166Countries.Add(new VGISO3166Country("Equatorial Guinea", "GQ", "GNQ", "226"));
			_iso3166Countries.Add(new VGISO3166Country("Eritrea", "ER", "ERI", "232"));
			_iso3166Countries.Add(new VGISO3166Country("Estonia", "EE", "EST", "233"));
			_iso3166Countries.Add(new VGISO3166Country("Ethiopia", "ET", "ETH", "231"));
			_iso3166Countries.Add(new VGISO3166Country("Falkland Islands (Malvinas)", "FK", "FLK", "238"));
			_iso3166Countries.Add(new VGISO3166Country("Faroe Islands", "FO", "FRO", "234"));
			_iso3166Countries.Add(new VGISO3166Country("Fiji", "FJ", "FJI", "242"));
			_iso3166Countries.Add(new VGISO3166Country("Finland", "FI", "FIN", "246"));
			_iso3166Countries.Add(new VGISO3166Country("France", "FR", "FRA", "250"));
			_iso3166Countries.Add(new VGISO3166Country("French Guiana", "GF", "GUF", "254"));
			_iso3166Countries.Add(new VGISO3166Country("French Polynesia", "PF", "PYF", "258"));
			_iso3166Countries.Add(new VGISO3166Country("French Southern Territories", "TF", "ATF", "260"));
			_iso3166Countries.Add(new VGISO3166Country("Gabon", "GA", "GAB", "266"));
			_iso3166Countries.Add(new VGISO3166Country("Gambia", "GM", "GMB", "270"));
			_iso3166Countries.Add(new VGISO3166Country("Georgia", "GE", "GEO", "268"));
			_iso3166Countries.Add(new VGISO3166Country("Germany", "DE", "DEU", "276"));
			_iso3166Countries.Add(new VGISO3166Country("Ghana", "GH", "GHA", "288"));
			_iso3166Countries.Add(new VGISO3166Country("Gibraltar", "GI", "GIB", "292"));
			_iso3166Countries.Add(new VGISO3166Country("Greece", "GR", "GRC", "300"));
			_iso3166Countries.Add(new VGISO3166Country("Greenland", "GL", "GRL", "304"));
			_iso3166Countries.Add(new VGISO3166Country("Grenada", "GD", "GRD", "308"));
			_iso3166Countries.Add(new VGISO3166Country("Guadeloupe", "GP", "GLP", "312"));
			_iso3166Countries.Add(new VGISO3166Country("Guam", "GU", "GUM", "316"));
			_iso3166Countries.Add(new VGISO3166Country("Guatemala", "GT", "GTM", "320"));
			_iso3166Countries.Add(new VGISO3166Country("Guernsey", "GG", "GGY", "831"));
			_iso3166Countries.Add(new VGISO3166Country("Guinea", "GN", "GIN", "324"));
			_iso3166Countries.Add(new VGISO3166Country("Guinea-Bissau", "GW", "GNB", "624"));
			_iso3166Countries.Add(new VGISO3166Country("Guyana", "GY", "GUY", "328"));
			_iso3166Countries.Add(new VGISO3166Country("Haiti", "HT", "HTI", "332"));
			_iso3166Countries.Add(new VGISO3166Country("Heard Island and McDonald Islands", "HM", "HMD", "334"));
			// Parenthesised parts belong to the stored name. A caller has to include them, as in
			// "holy see (vatican city state)", or use "VA", "VAT" or "336".
			_iso3166Countries.Add(new VGISO3166Country("Holy See (Vatican City State)", "VA", "VAT", "336"));
			_iso3166Countries.Add(new VGISO3166Country("Honduras", "HN", "HND", "340"));
			_iso3166Countries.Add(new VGISO3166Country("Hong Kong", "HK", "HKG", "344"));
			_iso3166Countries.Add(new VGISO3166Country("Hungary", "HU", "HUN", "348"));
			_iso3166Countries.Add(new VGISO3166Country("Iceland", "IS", "ISL", "352"));
			_iso3166Countries.Add(new VGISO3166Country("India", "IN", "IND", "356"));
			_iso3166Countries.Add(new VGISO3166Country("Indonesia", "ID", "IDN", "360"));
			_iso3166Countries.Add(new VGISO3166Country("Iran, Islamic Republic of", "IR", "IRN", "364"));
			_iso3166Countries.Add(new VGISO3166Country("Iraq", "IQ", "IRQ", "368"));
			_iso3166Countries.Add(new VGISO3166Country("Ireland", "IE", "IRL", "372"));
			_iso3166Countries.Add(new VGISO3166Country("Isle of Man", "IM", "IMN", "833"));
			_iso3166Countries.Add(new VGISO3166Country("Israel", "IL", "ISR", "376"));
			_iso3166Countries.Add(new VGISO3166Country("Italy", "IT", "ITA", "380"));
			_iso3166Countries.Add(new VGISO3166Country("Jamaica", "JM", "JAM", "388"));
			_iso3166Countries.Add(new VGISO3166Country("Japan", "JP", "JPN", "392"));
			_iso3166Countries.Add(new VGISO3166Country("Jersey", "JE", "JEY", "832"));
			_iso3166Countries.Add(new VGISO3166Country("Jordan", "JO", "JOR", "400"));
			_iso3166Countries.Add(new VGISO3166Country("Kazakhstan", "KZ", "KAZ", "398"));
			_iso3166Countries.Add(new VGISO3166Country("Kenya", "KE", "KEN", "404"));
			_iso3166Countries.Add(new VGISO3166Country("Kiribati", "KI", "KIR", "296"));
			_iso3166Countries.Add(new VGISO3166Country("Korea, Democratic People's Republic of", "KP", "PRK", "408"));
			_iso3166Countries.Add(new VGISO3166Country("Korea, Republic of", "KR", "KOR", "410"));
			_iso3166Countries.Add(new VGISO3166Country("Kuwait", "KW", "KWT", "414"));
			_iso3166Countries.Add(new VGISO3166Country("Kyrgyzstan", "KG", "KGZ", "417"));
			_iso3166Countries.Add(new VGISO3166Country("Lao People's Democratic Republic", "LA", "LAO", "418"));
			_iso3166Countries.Add(new VGISO3166Country("Latvia", "LV", "LVA", "428"));
			_iso3166Countries.Add(new VGISO3166Country("Lebanon", "LB", "LBN", "422"));
			_iso3166Countries.Add(new VGISO3166Country("Lesotho", "LS", "LSO", "426"));
			_iso3166Countries.Add(new VGISO3166Country("Liberia", "LR", "LBR", "430"));
			_iso3166Countries.Add(new VGISO3166Country("Libya", "LY", "LBY", "434"));
			_iso3166Countries.Add(new VGISO3166Country("Liechtenstein", "LI", "LIE", "438"));
			_iso3166Countries.Add(new VGISO3166Country("Lithuania", "LT", "LTU", "440"));
			_iso3166Countries.Add(new VGISO3166Country("Luxembourg", "LU", "LUX", "442"));
			_iso3166Countries.Add(new VGISO3166Country("Macao", "MO", "MAC", "446"));
			_iso3166Countries.Add(new VGISO3166Country("Macedonia, the former Yugoslav Republic of", "MK", "MKD", "807"));
			_iso3166Countries.Add(new VGISO3166Country("Madagascar", "MG", "MDG", "450"));
			_iso3166Countries.Add(new VGISO3166Country("Malawi", "MW", "MWI", "454"));
			_iso3166Countries.Add(new VGISO3166Country("Malaysia", "MY", "MYS", "458"));
			_iso3166Countries.Add(new VGISO3166Country("Maldives", "MV", "MDV", "462"));
			_iso3166Countries.Add(new VGISO3166Country("Mali", "ML", "MLI", "466"));
			_iso3166Countries.Add(new VGISO3166Country("Malta", "MT", "MLT", "470"));
			_iso3166Countries.Add(new VGISO3166Country("Marshall Islands", "MH", "MHL", "584"));
			_iso3166Countries.Add(new VGISO3166Country("Martinique", "MQ", "MTQ", "474"));
			_iso3166Countries.Add(new VGISO3166Country("Mauritania", "MR", "MRT", "478"));
			_iso3166Countries.Add(new VGISO3166Country("Mauritius", "MU", "MUS", "480"));
			_iso3166Countries.Add(new VGISO3166Country("Mayotte", "YT", "MYT", "175"));
			_iso3166Countries.Add(new VGISO3166Country("Mexico", "MX", "MEX", "484"));
			_iso3166Countries.Add(new VGISO3166Country("Micronesia, Federated States of", "FM", "FSM", "583"));
			_iso3166Countries.Add(new VGISO3166Country("Moldova, Republic of", "MD", "MDA", "498"));
			_iso3166Countries.Add(new VGISO3166Country("Monaco", "MC", "MCO", "492"));
			_iso3166Countries.Add(new VGISO3166Country("Mongolia", "MN", "MNG", "496"));
			_iso3166Countries.Add(new VGISO3166Country("Montenegro", "ME", "MNE", "499"));
			_iso3166Countries.Add(new VGISO3166Country("Montserrat", "MS", "MSR", "500"));
			_iso3166Countries.Add(new VGISO3166Country("Morocco", "MA", "MAR", "504"));
			_iso3166Countries.Add(new VGISO3166Country("Mozambique", "MZ", "MOZ", "508"));
			_iso3166Countries.Add(new VGISO3166Country("Myanmar", "MM", "MMR", "104"));
			_iso3166Countries.Add(new VGISO3166Country("Namibia", "NA", "NAM", "516"));
			_iso3166Countries.Add(new VGISO3166Country("Nauru", "NR", "NRU", "520"));
			_iso3166Countries.Add(new VGISO3166Country("Nepal", "NP", "NPL", "524"));
			_iso3166Countries.Add(new VGISO3166Country("Netherlands", "NL", "NLD", "528"));
			_iso3166Countries.Add(new VGISO3166Country("New Caledonia", "NC", "NCL", "540"));
			_iso3166Countries.Add(new VGISO3166Country("New Zealand", "NZ", "NZL", "554"));
			_iso3166Countries.Add(new VGISO3166Country("Nicaragua", "NI", "NIC", "558"));
			_iso3166Countries.Add(new VGISO3166Country("Niger", "NE", "NER", "562"));
			_iso3166Countries.Add(new VGISO3166Country("Nigeria", "NG", "NGA", "566"));
			_iso3166Countries.Add(new VGISO3166Country("Niue", "NU", "NIU", "570"));
			_iso3166Countries.Add(new VGISO3166Country("Norfolk Island", "NF", "NFK", "574"));
			_iso3166Countries.Add(new VGISO3166Country("Northern Mariana Islands", "MP", "MNP", "580"));
			_iso3166Countries.Add(new VGISO3166Country("Norway", "NO", "NOR", "578"));
			_iso3166Countries.Add(new VGISO3166Country("Oman", "OM", "OMN", "512"));
			_iso3166Countries.Add(new VGISO3166Country("Pakistan", "PK", "PAK", "586"));
			_iso3166Countries.Add(new VGISO3166Country("Palau", "PW", "PLW", "585"));
			_iso3166Countries.Add(new VGISO3166Country("Palestine, State of", "PS", "PSE", "275"));
			_iso3166Countries.Add(new VGISO3166Country("Panama", "PA", "PAN", "591"));
			_iso3166Countries.Add(new VGISO3166Country("Papua New Guinea", "PG", "PNG", "598"));
			_iso3166Countries.Add(new VGISO3166Country("Paraguay", "PY", "PRY", "600"));
			_iso3166Countries.Add(new VGISO3166Country("Peru", "PE", "PER", "604"));
			_iso3166Countries.Add(new VGISO3166Country("Philippines", "PH", "PHL", "608"));
			_iso3166Countries.Add(new VGISO3166Country("Pitcairn", "PN", "PCN", "612"));
			_iso3166Countries.Add(new VGISO3166Country("Poland", "PL", "POL", "616"));
			_iso3166Countries.Add(new VGISO3166Country("Portugal", "PT", "PRT", "620"));
			_iso3166Countries.Add(new VGISO3166Country("Puerto Rico", "PR", "PRI", "630"));
			_iso3166Countries.Add(new VGISO3166Country("Qatar", "QA", "QAT", "634"));
			_iso3166Countries.Add(new VGISO3166Country("Réunion", "RE", "REU", "638"));
			_iso3166Countries.Add(new VGISO3166Country("Romania", "RO", "ROU", "642"));
			_iso3166Countries.Add(new VGISO3166Country("Russian Federation", "RU", "RUS", "643"));
			_iso3166Countries.Add(new VGISO3166Country("Rwanda", "RW", "RWA", "646"));
			// Each entry passes four values in a fixed order: display name, alpha-2, alpha-3,
			// numeric. Swapping the code arguments would make length-based code lookups miss this
			// entry without any error.
			_iso3166Countries.Add(new VGISO3166Country("Saint Barthélemy", "BL", "BLM", "652"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Helena, Ascension and Tristan da Cunha", "SH", "SHN", "654"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Kitts and Nevis", "KN", "KNA", "659"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Lucia", "LC", "LCA", "662"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Martin (French part)", "MF", "MAF", "663"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Pierre and Miquelon", "PM", "SPM", "666"));
			_iso3166Countries.Add(new VGISO3166Country("Saint Vincent and the Grenadines", "VC", "VCT", "670"));
			_iso3166Countries.Add(new VGISO3166Country("Samoa", "WS", "WSM", "882"));
			_iso3166Countries.Add(new VGISO3166Country("San Marino", "SM", "SMR", "674"));
			_iso3166Countries.Add(new VGISO3166Country("Sao Tome and Principe", "ST", "STP", "678"));
			_iso3166Countries.Add(new VGISO3166Country("Saudi Arabia", "SA", "SAU", "682"));
			_iso3166Countries.Add(new VGISO3166Country("Senegal", "SN", "SEN", "686"));
			_iso3166Countries.Add(new VGISO3166Country("Serbia", "RS", "SRB", "688"));
			_iso3166Countries.Add(new VGISO3166Country("Seychelles", "SC", "SYC", "690"));
			_iso3166Countries.Add(new VGISO3166Country("Sierra Leone", "SL", "SLE", "694"));
			_iso3166Countries.Add(new VGISO3166Country("Singapore", "SG", "SGP", "702"));
			_iso3166Countries.Add(new VGISO3166Country("Sint Maarten (Dutch part)", "SX", "SXM", "534"));
			_iso3166Countries.Add(new VGISO3166Country("Slovakia", "SK", "SVK", "703"));
			_iso3166Countries.Add(new VGISO3166Country("Slovenia", "SI", "SVN", "705"));
			_iso3166Countries.Add(new VGISO3166Country("Solomon Islands", "SB", "SLB", "090"));
			_iso3166Countries.Add(new VGISO3166Country("Somalia", "SO", "SOM", "706"));
			_iso3166Countries.Add(new VGISO3166Country("South Africa", "ZA", "ZAF", "710"));
			_iso3166Countries.Add(new VGISO3166Country("South Georgia and the South Sandwich Islands", "GS", "SGS", "239"));
			_iso3166Countries.Add(new VGISO3166Country("South Sudan", "SS", "SSD", "728"));
			_iso3166Countries.Add(new VGISO3166Country("Spain", "ES", "ESP", "724"));
			_iso3166Countries.Add(new VGISO3166Country("Sri Lanka", "LK", "LKA", "144"));
			_iso3166Countries.Add(new VGISO3166Country("Sudan", "SD", "SDN", "729"));
			_iso3166Countries.Add(new VGISO3166Country("Suriname", "SR", "SUR", "740"));
			_iso3166Countries.Add(new VGISO3166Country("Svalbard and Jan Mayen", "SJ", "SJM", "744"));
			_iso3166Countries.Add(new VGISO3166Country("Swaziland", "SZ", "SWZ", "748"));
			_iso3166Countries.Add(new VGISO3166Country("Sweden", "SE", "SWE", "752"));
			_iso3166Countries.Add(new VGISO3166Country("Switzerland", "CH", "CHE", "756"));
			_iso3166Countries.Add(new VGISO3166Country("Syrian Arab Republic", "SY", "SYR", "760"));
			_iso3166Countries.Add(new VGISO3166Country("Taiwan, Province of China", "TW", "TWN", "158"));
			_iso3166Countries.Add(new VGISO3166Country("Tajikistan", "TJ", "TJK", "762"));
			_iso3166Countries.Add(new VGISO3166Country("Tanzania, United Republic of", "TZ", "TZA", "834"));
			_iso3166Countries.Add(new VGISO3166Country("Thailand", "TH", "THA", "764"));
			_iso3166Countries.Add(new VGISO3166Country("Timor-Leste", "TL", "TLS", "626"));
			_iso3166Countries.Add(new VGISO3166Country("Togo", "TG", "TGO", "768"));
			_iso3166Countries.Add(new VGISO3166Country("Tokelau", "TK", "TKL", "772"));
			_iso3166Countries.Add(new VGISO3166Country("Tonga", "TO", "TON", "776"));
			_iso3166Countries.Add(new VGISO3166Country("Trinidad and Tobago", "TT", "TTO", "780"));
			_iso3166Countries.Add(new VGISO3166Country("Tunisia", "TN", "TUN", "788"));
			_iso3166Countries.Add(new VGISO3166Country("Turkey", "TR", "TUR", "792"));
			_iso3166Countries.Add(new VGISO3166Country("Turkmenistan", "TM", "TKM", "795"));
			_iso3166Countries.Add(new VGISO3166Country("Turks and Caicos Islands", "TC", "TCA", "796"));
			_iso3166Countries.Add(new VGISO3166Country("Tuvalu", "TV", "TUV", "798"));
			_iso3166Countries.Add(new VGISO3166Country("Uganda", "UG", "UGA", "800"));
			_iso3166Countries.Add(new VGISO3166Country("Ukraine", "UA", "UKR", "804"));
			_iso3166Countries.Add(new VGISO3166Country("United Arab Emirates", "AE", "ARE", "784"));
			// The alpha-2 code here is "GB". An input of "UK" is two characters, so it takes the
			// alpha-2 path, finds no entry with that code, then passes through the numeric check
			// and comes back null.
			_iso3166Countries.Add(new VGISO3166Country("United Kingdom", "GB", "GBR", "826"));
			// A worked trace for this entry: "us" and "US" both hit the alpha-2 path, "usa" hits
			// the alpha-3 path, and "840" fails the alpha-3 check, then matches on the numeric
			// path. Each of these returns this entry.
			_iso3166Countries.Add(new VGISO3166Country("United States", "US", "USA", "840"));
			_iso3166Countries.Add(new VGISO3166Country("United States Minor Outlying Islands", "UM", "UMI", "581"));
			_iso3166Countries.Add(new VGISO3166Country("Uruguay", "UY", "URY", "858"));
			_iso3166Countries.Add(new VGISO3166Country("Uzbekistan", "UZ", "UZB", "860"));
			_iso3166Countries.Add(new VGISO3166Country("Vanuatu", "VU", "VUT", "548"));
			_iso3166Countries.Add(new VGISO3166Country("Venezuela, Bolivarian Republic of", "VE", "VEN", "862"));
			_iso3166Countries.Add(new VGISO3166Country("Viet Nam", "VN", "VNM", "704"));
			_iso3166Countries.Add(new VGISO3166Country("Virgin Islands, British", "VG", "VGB", "092"));
			_iso3166Countries.Add(new VGISO3166Country("Virgin Islands, U.S.", "VI", "VIR", "850"));
			_iso3166Countries.Add(new VGISO3166Country("Wallis and Futuna", "WF", "WLF", "876"));
			_iso3166Countries.Add(new VGISO3166Country("Western Sahara", "EH", "ESH", "732"));
			_iso3166Countries.Add(new VGISO3166Country("Yemen", "YE", "YEM", "887"));
			_iso3166Countries.Add(new VGISO3166Country("Zambia", "ZM", "ZMB", "894"));
			// This is the last append. Once this line runs, the list is complete, and the static
			// constructor's catch block is not entered.
			_iso3166Countries.Add(new VGISO3166Country("Zimbabwe", "ZW", "ZWE", "716"));
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="alpha2Code">ISO3166 code alpha-2</param>
		/// <param name="alpha3Code">ISO3166 code alpha-3</param>
		/// <param name="numericCode">ISO3166 code numeric</param>
		private VGISO3166Country(string name, string alpha2Code, string alpha3Code, string numericCode)
		{
			// All four values are stored as given. No trimming, case change or null check happens
			// here, so the literal arguments in SetISO3166Countries are the exact strings that
			// lookups compare against.
			this.Name = name;
			this.Alpha2Code = alpha2Code;
			this.Alpha3Code = alpha3Code;
			// The setters are private and only this constructor assigns them, so an entry's fields
			// stay fixed for its lifetime. This lets every caller share the same instances from
			// the static list.
			this.NumericCode = numericCode;
		}

		#endregion

		#region methods

		/// <summary>
		/// Get the ISO3166 country for the given country name, if there is one. Otherwise return null.
		/// The names come from https://en.wikipedia.org/wiki/ISO_3166#List_of_ISO_3166_country_codes
		/// This method is not case sensitive.
		/// </summary>
		/// <param name="countryName">The country name</param>
		/// <returns>The ISO3166 country for the country name, or null if it's invalid.</returns>
		internal static VGISO3166Country GetISO3166CountryByName(string countryName)
		{
			// If the country name is null, return null.
			if (countryName == null)
			{
				// A null input returns at once, before any ToLowerInvariant call on it. An empty
				// string gets past this check: it matches no name, skips both length checks, fails
				// TryParse, and ends as null.
				return null;
			}

			// The null start value carries through each step. Every later stage checks or
			// overwrites it, and whatever it holds when all stages are done is what the method
			// returns.
			VGISO3166Country matchingCountry = null;

			// First try to match with the whole name
			matchingCountry = _iso3166Countries.Where(x => (x.Name.ToLowerInvariant() == countryName.ToLowerInvariant())).FirstOrDefault();

			// If we didn't find a name, try to check the country code if there is one.
			if (matchingCountry == null)
			{
				// If the country name contains two characters, try to match the code alpha-2
				if (2 == countryName.Length)
				{
					// Both sides are lowercased, so "fr", "Fr" and "FR" all reach France. If
					// nothing matches, the variable stays null and the input still goes on to the
					// numeric check below.
					matchingCountry = _iso3166Countries.Where(x => (x.Alpha2Code.ToLowerInvariant() == countryName.ToLowerInvariant())).FirstOrDefault();
				}

				// If the country name contains three characters, try to match the code alpha-3
				if (3 == countryName.Length)
				{
					// This check is separate from the alpha-2 check and does not depend on it; the
					// input length alone picks which one runs. An input like "840" gets null from
					// this check, and that is what lets it fall through to the numeric comparison.
					matchingCountry = _iso3166Countries.Where(x => (x.Alpha3Code.ToLowerInvariant() == countryName.ToLowerInvariant())).FirstOrDefault();
				}

				// Finally, try to match the numeric code
				if (null == matchingCountry)
				{
					// This variable receives the parsed integer only so that TryParse has an out
					// target. The later comparison uses the original string, not this number.
					int countryNumericCode;

					// TryParse acts as a gate: only inputs that read as a 32-bit integer reach the
					// numeric comparison. Text such as "XYZ" stops here with null. Inputs such as
					// " 840" or "+840" pass this gate but still fail the exact string comparison
					// on the next line.
					if (Int32.TryParse(countryName, out countryNumericCode))
					{
						// The comparison is plain string equality, with no case folding, because
						// numeric codes have no letters. For example, "004" returns Afghanistan,
						// while "4" or "0004" return null, since every stored code is exactly
						// three characters.
						matchingCountry = _iso3166Countries.Where(x => (x.NumericCode == countryName)).FirstOrDefault();
					}
				}
			}

			// The result is an entry from the shared static list, not a copy, or null when no
			// stage matched. Callers must handle null; this method never throws a not-found error
			// itself.
			return matchingCountry;
		}

		#endregion
	}
}
