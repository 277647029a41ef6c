/*
 * Answers ComponentModel license requests by forwarding them, one at a time under LicenseLock, to
 * eW8FrDQFa, and holds the helpers around that check. These helpers locate an assembly's
 * directory, hash text with MD5, read or match assembly attribute values, and show messages
 * through a chain of fallbacks. They also cache the entry assembly's path in the static LicenseKey
 * and build a key string from MD5 digests of six sources under ChecksumLock. The generator methods
 * all advance the same HashStateA to HashStateD words, so the order of calls fixes what each one
 * returns, and SeedRandom restarts that sequence.
 */
namespace App.Licensing {
    internal partial class LicenseKeyProvider : System.ComponentModel.LicenseProvider {
#region [Generator independent]
		/// <summary>
		/// Every call holds LicenseLock for the whole of eW8FrDQFa, so concurrent requests are
		/// checked one after another. The four caller arguments are passed through, and the
		/// remaining arguments are fixed values.
		/// </summary>
		public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, System.Type type, object instance, bool allowExceptions) {
			lock(LicenseLock) {
				return eW8FrDQFa(context, type, instance, allowExceptions, false, false, false, "", "", null, false, false, false);
			}
		}

		#region My custom fingerprint routines
		/// <summary>
		/// The first format argument is the license directory of the current LicenseManager
		/// context. The second is the name of the assembly resolved from the type handle, joined by
		/// a table string to text.
		/// </summary>
		internal static string BuildLicenseMessage(string text) {
			string context = GetLicenseDirectory(System.ComponentModel.LicenseManager.CurrentContext);
			return string.Format(StringResources.StringTable.esMf7wiKr(72658), context, System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(33554779)).Assembly.GetName().Name + StringResources.StringTable.esMf7wiKr(72684) + text);
		}

		/// <summary>
		/// Null or empty input returns an empty string before any hashing. Encoding.Default follows
		/// the machine's ANSI code page, so the same non-ASCII text can hash differently on
		/// different machines. BitConverter.ToString gives upper-case hex pairs separated by
		/// dashes, and the Replace then removes every occurrence of a string-table entry from that
		/// text.
		/// </summary>
		internal static string ComputeMd5Hex(string input) {
			if(input == null || input.Length == 0) return string.Empty;
			System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
			byte[] inputBytes = System.Text.Encoding.Default.GetBytes(input);
			byte[] hash = md5.ComputeHash(inputBytes);
			return System.BitConverter.ToString(hash).Replace(StringResources.StringTable.esMf7wiKr(72690), "");
		}

		/// <summary>
		/// A design-time context can supply a type resolution service, and the path it reports for
		/// the assembly wins. With a null context, no service, or a null path
		/// (Path.GetDirectoryName of null is null), the code falls back to the assembly's own
		/// location.
		/// </summary>
		internal static string GetLicenseDirectory(System.ComponentModel.LicenseContext context) {
			string licenseLocation = null;
			if(context != null) {
				System.ComponentModel.Design.ITypeResolutionService resolver = (System.ComponentModel.Design.ITypeResolutionService)context.GetService(System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777645)));
				if(resolver != null) licenseLocation = System.IO.Path.GetDirectoryName(resolver.GetPathOfAssembly(System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(33554779)).Assembly.GetName()));
			}
			if(licenseLocation != null) return licenseLocation; // we got the license location from the context
			licenseLocation = System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(33554779)).Assembly.CodeBase;
			// When CodeBase starts with the table prefix, a table string is removed from it and
			// the rest is used as the path. Otherwise the module's FullyQualifiedName is used
			// instead.
			if(licenseLocation.StartsWith(StringResources.StringTable.esMf7wiKr(72696))) licenseLocation = licenseLocation.Replace(StringResources.StringTable.esMf7wiKr(72716), "");
			else licenseLocation = System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(33554779)).Module.FullyQualifiedName;
			return System.IO.Path.GetDirectoryName(licenseLocation);
		}
		#endregion
		#region Generator implementation

		/// <summary>
		/// Only HashStateA takes the seed, and the other three words are reset to fixed constants,
		/// so equal seeds give equal sequences from every generator method below.
		/// </summary>
		internal void SeedRandom(int seed) {
			HashStateA = (uint)seed; HashStateB = MixConstantA; HashStateC = MixConstantB; HashStateD = MixConstantC;
		}

		/// <summary>
		/// Each step sets t = A ^ (A &lt;&lt; 11), shifts B, C and D down one place, and makes D =
		/// (D ^ (D &gt;&gt; 19)) ^ (t ^ (t &gt;&gt; 8)). Results lie in 0 to int.MaxValue - 1.
		/// </summary>
		internal int NextInt() {
			// inline value to achieve maximum performance
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			uint result = HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8));
			uint masked = result & 2147483647u; // reset the sign bit to guarantee a non negative output
			// For example, a step giving 0xFFFFFFFF masks to 0x7FFFFFFF, which equals
			// int.MaxValue, so the method recurses and consumes another step.
			if(masked == 2147483647u) return NextInt(); // we exclude positive int.MaxValue to avoid upper boundary conflict
			else return (int)masked;
		}

		/// <summary>
		/// A negative maxValue throws, and maxValue 0 always yields 0. The 31-bit masked step value
		/// is multiplied by InvTwoPow31 and by maxValue, and the product is truncated toward zero
		/// by the int cast.
		/// </summary>
		internal int NextIntBelow(int maxValue) {
			if(maxValue < 0) throw new System.Exception(StringResources.StringTable.esMf7wiKr(72736) + maxValue.ToString() + StringResources.StringTable.esMf7wiKr(72762));
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			uint result = HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8));
			return (int)(InvTwoPow31 * (int.MaxValue & (int)result) * maxValue);
		}

		/// <summary>
		/// Any result of NextIntRange outside minValue to maxValue is replaced by maxValue, so
		/// callers always get a value inside the closed range. The check that minValue is not
		/// greater than maxValue happens in NextIntRange.
		/// </summary>
		internal int NextIntInRange(int minValue, int maxValue) {
			int value = NextIntRange(minValue, maxValue);
			if(value < minValue || value > maxValue) return maxValue;
			return value;
		}

		/// <summary>
		/// The generator step is split here: t is computed first, and HashStateD is assigned inside
		/// whichever return expression runs, so both branches advance the state exactly once.
		/// </summary>
		int NextIntRange(int minValue, int maxValue) {
			if(minValue > maxValue) throw new System.Exception(StringResources.StringTable.esMf7wiKr(72814));
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			// The difference can wrap: with minValue int.MinValue and maxValue int.MaxValue it
			// becomes -1, which selects the first branch. That branch scales the full 32-bit step
			// value by InvTwoPow32 and by the difference recomputed in long.
			int difference = maxValue - minValue;
			// we are using difference instead of range to avoid one unnecessary arithmetical operation; difference >= 0 iff max >= min
			if(difference < 0) return minValue + (int)(InvTwoPow32 * (HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8))) * ((long)maxValue - (long)minValue)); // we have to cast to long to prevent overflow
			else return minValue + (int)(InvTwoPow31 * (int.MaxValue & (int)(HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8)))) * difference);
		}

		// retrieves a random number within the [0..1) range
		internal double NextDouble() {
			// Only the low 31 bits of the new HashStateD are kept, and they are scaled by
			// InvTwoPow31, so the sign bit of the step never reaches the result.
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			return InvTwoPow31 * (int.MaxValue & (int)(HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8))));
		}

		/// <summary>
		/// The four state words are copied into locals while the buffer is filled and written back
		/// at the end. A null buffer throws on Length, and an empty buffer leaves the state
		/// untouched.
		/// </summary>
		internal void NextBytes(byte[] buffer) {
			uint x, y, z, w, t;
			x = HashStateA; y = HashStateB; z = HashStateC; w = HashStateD;
			// bound is Length - 3, so the loop runs only while at least four bytes remain. For
			// example, with Length 6 the loop fills bytes 0 to 3, and one extra step fills bytes 4
			// and 5.
			int i = 0, bound = buffer.Length-3;
			while(i < bound) {
				t = x ^ (x << 11); x = y; y = z; z = w;
				w = (w ^ (w >> 19)) ^ (t ^ (t >> 8));
				// Each step's word is stored low byte first, filling four buffer bytes per step.
				buffer[i++] = (byte)w; buffer[i++] = (byte)(w >> 8); buffer[i++] = (byte)(w >> 16); buffer[i++] = (byte)(w >> 24);
			}
			// we process the last bytes, if there are any
			if(i < buffer.Length) {
				// One extra step supplies the one to three trailing bytes, taken from the low end
				// of the word, and the unused high bytes are dropped.
				t = x ^ (x << 11); x = y; y = z; z = w;
				w = (w ^ (w >> 19)) ^ (t ^ (t >> 8));
				buffer[i++] = (byte)w;
				if(i < buffer.Length) {
					buffer[i++] = (byte)(w >> 8);
					if(i < buffer.Length) {
						buffer[i++] = (byte)(w >> 16);
						if(i < buffer.Length) buffer[i] = (byte)(w >> 24);
					}
				}
			}
			// Writing the locals back makes the next generator call continue after the last word
			// used here.
			HashStateA = x; HashStateB = y; HashStateC = z; HashStateD = w;
		}

		/// <summary>
		/// Returns the whole 32-bit step value, so every uint, including 0xFFFFFFFF, can occur.
		/// </summary>
		internal uint NextUInt() {
			// inline the value for maximum performance
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			return HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8));
		}

		/// <summary>
		/// Unlike NextInt there is no retry, so int.MaxValue can be returned and every call costs
		/// exactly one step.
		/// </summary>
		internal int NextNonNegativeInt() {
			// inline the value for maximun performance
			uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
			return int.MaxValue & (int)(HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8))); // reset the sign bit to guarantee a non negative output
		}

		/// <summary>
		/// One generated word is handed out one bit per call, from the highest bit down to the
		/// lowest, so a new step happens only once every 32 calls. HashStateE and bitMask are not
		/// reset by SeedRandom, so a partly used word carries over a reseed.
		/// </summary>
		internal bool NextBool() {
			// avoid divisions replacing them with right shifts
			if(bitMask == 1u) {
				// inline to increment performance
				uint t = HashStateA ^ (HashStateA << 11); HashStateA = HashStateB; HashStateB = HashStateC; HashStateC = HashStateD;
				HashStateE = HashStateD = (HashStateD ^ (HashStateD >> 19)) ^ (t ^ (t >> 8));
				bitMask = SignBit; // 1u << 31;
				// A call returns true when the tested bit is clear.
				return (HashStateE & bitMask) == 0u;
			}
			else return (HashStateE & (bitMask = bitMask >> 1)) == 0u;
		}
		#endregion
		#region License context members
		/// <summary>
		/// The requested type is compared with types resolved from handles. Each branch casts the
		/// first non-inherited attribute it finds to the class it reads and returns that text, and
		/// the last two branches return version or name data of the assembly. A missing attribute
		/// makes index 0 throw, which the catch turns into an empty string, and an unmatched type
		/// also returns an empty string.
		/// </summary>
		string GetAssemblyAttributeValue(System.Reflection.Assembly assembly, System.Type attributeType) {
			try {
				if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777229))) {
					System.Reflection.AssemblyCompanyAttribute companyAttribute = (System.Reflection.AssemblyCompanyAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return companyAttribute.Company.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777231))) {
					System.Reflection.AssemblyCopyrightAttribute copyrightAttribute = (System.Reflection.AssemblyCopyrightAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return copyrightAttribute.Copyright.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777227))) {
					System.Reflection.AssemblyDescriptionAttribute descriptionAttribute = (System.Reflection.AssemblyDescriptionAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return descriptionAttribute.Description.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777230))) {
					System.Reflection.AssemblyProductAttribute productAttribute = (System.Reflection.AssemblyProductAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return productAttribute.Product.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777225))) {
					System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return titleAttribute.Title.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777232))) {
					System.Reflection.AssemblyTrademarkAttribute trademarkAttribute = (System.Reflection.AssemblyTrademarkAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
					return trademarkAttribute.Trademark.ToString();
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777648))) {
					System.Version version = assembly.GetName().Version;
					// Two table strings are removed from the version text.
					// HasAssemblyAttributeValue applies the same kind of removal to both sides
					// before comparing versions.
					return version.ToString().Replace(StringResources.StringTable.esMf7wiKr(74032), "").Replace(StringResources.StringTable.esMf7wiKr(74040), "");
				}
				else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777454))) return assembly.GetName().Name;
			} catch { return ""; }
			return "";

		}

		/// <summary>
		/// Every assembly loaded in the current AppDomain is tried in turn, and the search returns
		/// true at the first exact, case-sensitive match. Exceptions are caught per assembly, so
		/// one lacking the attribute is skipped and the search goes on.
		/// </summary>
		bool HasAssemblyAttributeValue(System.Type attributeType, string value) {
			foreach(System.Reflection.Assembly assembly in System.AppDomain.CurrentDomain.GetAssemblies()) {
				try {
					if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777229))) {
						System.Reflection.AssemblyCompanyAttribute companyAttribute = (System.Reflection.AssemblyCompanyAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(companyAttribute.Company.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777231))) {
						System.Reflection.AssemblyCopyrightAttribute copyrightAttribute = (System.Reflection.AssemblyCopyrightAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(copyrightAttribute.Copyright.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777227))) {
						System.Reflection.AssemblyDescriptionAttribute descriptionAttribute = (System.Reflection.AssemblyDescriptionAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(descriptionAttribute.Description.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777230))) {
						System.Reflection.AssemblyProductAttribute productAttribute = (System.Reflection.AssemblyProductAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(productAttribute.Product.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777225))) {
						System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(titleAttribute.Title.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777232))) {
						System.Reflection.AssemblyTrademarkAttribute trademarkAttribute = (System.Reflection.AssemblyTrademarkAttribute)assembly.GetCustomAttributes(attributeType, false)[0];
						if(trademarkAttribute.Trademark.ToString() == value) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777648))) {
						System.Version version = assembly.GetName().Version;
						// Both the assembly's version text and the caller's value lose two table
						// strings before the comparison, so the strings removed do not affect the
						// match. A null value throws here, and the catch skips that assembly.
						if(version.ToString().Replace(StringResources.StringTable.esMf7wiKr(74046), "").Replace(StringResources.StringTable.esMf7wiKr(74054), "") == value.Replace(StringResources.StringTable.esMf7wiKr(74060), "").Replace(StringResources.StringTable.esMf7wiKr(74068), "")) return true;
					}
					else if(attributeType == System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(16777454))) {
						if(assembly.GetName().Name.ToString() == value) return true;
					}
				} catch { }
			}
			return false;
		}

		/// <summary>
		/// Returns true for the Win32Windows platform and for NT version 5.1. For example, NT 5.0,
		/// NT 4 and NT 6.1 all return false, as does every other platform.
		/// </summary>
		internal static bool IsLegacyWindows() {
			System.OperatingSystem osi = System.Environment.OSVersion;
			if(osi.Platform == System.PlatformID.Win32Windows) return true; // 95 or higher
			else if(osi.Platform == System.PlatformID.Win32NT) { // NT or higher
				if(osi.Version.Major == 4) return false; // NT
				else if(osi.Version.Major == 5) { // 2000 or XP
					if(osi.Version.Minor != 1) return false; // 2000
					else return true; // XP
				}
			}
			return false;
		}
		/// <summary>
		/// Three ways of showing the message are tried in order, and the outer catch hides any
		/// failure of the whole chain.
		/// </summary>
		internal static void ShowMessage(string message) {
			try {
				try {
					// The types of the assembly resolved from the handle are searched for one that
					// carries an attribute with the given full type name. Its static member, named
					// by a table string, is invoked with the message, and the method returns after
					// the first such type. If the invoke throws or no type matches, the code falls
					// through to the message box.
					System.Type[] types = System.Type.GetTypeFromHandle(TypeHandleSource.TypeHandleSource.e53w34m968awCm9P85taUZe(33554785)).Assembly.GetTypes();
					for(int i = 0, count = types.Length; i < count; ++i) {
						foreach(object obinfo in types[i].GetCustomAttributes(false)) if(obinfo.GetType().FullName == "e51gUnTEV8SRUvaYF2.exLmLhXLApxeX2ILd6") {
								types[i].InvokeMember(StringResources.StringTable.esMf7wiKr(74074), System.Reflection.BindingFlags.InvokeMethod, null, null, new object[] { message });
								return;
							}
					}
				} catch { }
				// try using standard message box for Windows applications
				try { System.Windows.Forms.MessageBox.Show(message); } catch {
					// openning a message box in a web site is not a good idea, cause the user might re-submit the post
					try { // try Web address page if HttpContext is present
						// This is reached only when MessageBox.Show throws, and it writes the
						// message between two table strings into the current HTTP response.
						if(System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Response != null) System.Web.HttpContext.Current.Response.Write(StringResources.StringTable.esMf7wiKr(74100) + message + StringResources.StringTable.esMf7wiKr(74180));
					} catch { }
				}
			} catch { } // if all else fails the message is suppressed; that's not critical
		}
		#region Hardware independent info

		/// <summary>
		/// The first successful call stores the path in the static LicenseKey, and later calls
		/// return that cached value. An exception before the assignment returns an empty string and
		/// leaves LicenseKey null, so the next call tries again.
		/// </summary>
		static string GetEntryAssemblyPath() {
			try {
				if(LicenseKey == null) { // makes sense to calculate it once since hard disk I/O can be slower
					System.Reflection.Assembly assembly1 = System.Reflection.Assembly.GetEntryAssembly();
					if(assembly1 == null) {
						try {
							System.Text.StringBuilder builder1 = new System.Text.StringBuilder(260);
							// With no managed entry assembly, GetModuleFileName is called with a
							// zero handle into a builder whose 260-character capacity limits the
							// path length.
							GetModuleFileName(System.IntPtr.Zero, builder1, builder1.Capacity);
							LicenseKey = System.IO.Path.GetFullPath(builder1.ToString());
						} catch {
							string codeBase = assembly1.EscapedCodeBase;
							System.Uri uri1 = new System.Uri(codeBase);
							if(uri1.Scheme == StringResources.StringTable.esMf7wiKr(74210)) LicenseKey = UriToLocalPath(codeBase);
							else LicenseKey = uri1.ToString();
						}
					}
					else {
						string entryCodeBase = assembly1.EscapedCodeBase;
						System.Uri uri2 = new System.Uri(entryCodeBase);
						// When the URI scheme equals the table string, the code base is converted
						// to a local path. Otherwise the escaped URI text itself is cached.
						if(uri2.Scheme == StringResources.StringTable.esMf7wiKr(74222)) LicenseKey = UriToLocalPath(entryCodeBase);
						else LicenseKey = uri2.ToString();
					}
				}
				return LicenseKey;
			} catch { return ""; }
		}

		/// <summary>
		/// Fragment is appended to LocalPath so that any text after a '#' in the URI stays part of
		/// the returned path.
		/// </summary>
		internal static string UriToLocalPath(string uriString) {
			System.Uri uri = new System.Uri(uriString);
			return uri.LocalPath + uri.Fragment;
		}

		/// <summary>
		/// The string is built in six stages in the order useFirst, useSecond, then useThird to
		/// useSixth, and useFirst is the fifth parameter. A stage whose flag is set hashes the
		/// UTF-16 text of its source method and appends bytes 3 and 11 of the digest. A cleared
		/// flag instead hashes the text built so far, so that stage depends on every earlier one.
		/// </summary>
		internal static string ComputeKey(bool useSecond, bool useThird, bool useFourth, bool useFifth, bool useFirst, bool useSixth) {
			// ChecksumLock keeps concurrent callers from running the stages at the same time, and
			// a new MD5 instance is created on each call.
			lock(ChecksumLock) { // mandatory for context fingerprinting
				string time = "";
				System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
				if(useFirst) {
					byte[] b1 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eSe8e5U7i()));
					time = b1[3].ToString(StringResources.StringTable.esMf7wiKr(74234)); time += b1[11].ToString(StringResources.StringTable.esMf7wiKr(74242)) + StringResources.StringTable.esMf7wiKr(74250);
				}
				else time = StringResources.StringTable.esMf7wiKr(74256);
				if(useSecond) {
					byte[] b2 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(esZdNL5ny()));
					time += b2[3].ToString(StringResources.StringTable.esMf7wiKr(74270)); time += b2[11].ToString(StringResources.StringTable.esMf7wiKr(74278)) + StringResources.StringTable.esMf7wiKr(74286);
				}
				else {
					byte[] b2 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(time));
					// Each fallback stage picks a different pair of digest bytes: 6 and 7 here,
					// then 15 and 7, 2 and 14, 1 and 9, and 6 and 8. The first five stages end
					// with a separator table string, and the sixth does not.
					time += b2[6].ToString(StringResources.StringTable.esMf7wiKr(74292)); time += b2[7].ToString(StringResources.StringTable.esMf7wiKr(74300)) + StringResources.StringTable.esMf7wiKr(74308);
				}
				if(useThird) {
					byte[] b3 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eTjp60EZE()));
					time += b3[3].ToString(StringResources.StringTable.esMf7wiKr(74314)); time += b3[11].ToString(StringResources.StringTable.esMf7wiKr(74322)) + StringResources.StringTable.esMf7wiKr(74330);
				}
				else {
					byte[] b3 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(time));
					time += b3[15].ToString(StringResources.StringTable.esMf7wiKr(74336)); time += b3[7].ToString(StringResources.StringTable.esMf7wiKr(74344)) + StringResources.StringTable.esMf7wiKr(74352);
				}
				if(useFourth) {
					byte[] b4 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(evO99WQGI()));
					time += b4[3].ToString(StringResources.StringTable.esMf7wiKr(74358)); time += b4[11].ToString(StringResources.StringTable.esMf7wiKr(74366)) + StringResources.StringTable.esMf7wiKr(74374);
				}
				else {
					byte[] b4 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(time));
					time += b4[2].ToString(StringResources.StringTable.esMf7wiKr(74380)); time += b4[14].ToString(StringResources.StringTable.esMf7wiKr(74388)) + StringResources.StringTable.esMf7wiKr(74396);
				}
				if(useFifth) {
					byte[] b5 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(egX49Nt1A()));
					time += b5[3].ToString(StringResources.StringTable.esMf7wiKr(74402)); time += b5[11].ToString(StringResources.StringTable.esMf7wiKr(74410)) + StringResources.StringTable.esMf7wiKr(74418);
				}
				else {
					byte[] b5 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(time));
					time += b5[1].ToString(StringResources.StringTable.esMf7wiKr(74424)); time += b5[9].ToString(StringResources.StringTable.esMf7wiKr(74432)) + StringResources.StringTable.esMf7wiKr(74440);
				}
				if(useSixth) {
					byte[] b6 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(eLiJdeZur()));
					time += b6[3].ToString(StringResources.StringTable.esMf7wiKr(74446)); time += b6[11].ToString(StringResources.StringTable.esMf7wiKr(74454));
				}
				else {
					byte[] b6 = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(time));
					time += b6[6].ToString(StringResources.StringTable.esMf7wiKr(74462)); time += b6[8].ToString(StringResources.StringTable.esMf7wiKr(74470));
				}
				return time;
            }
		}
		#endregion
		#endregion
#endregion
    }
}
