/*
 * Defines a fixed, in-memory catalog of unit systems, installation types, animal types,
 * configurations, milking subsystems, devices and milking systems, each created once as a static
 * readonly field of DataItems. Each milking system is assembled from fields declared earlier: its
 * allowed animal types, a configuration, an abbreviation, its subsystem list, its supported-device
 * list and a ParlorType. Constructors copy the arrays they are given into their own lists. The
 * animal-support and conflict checks compare names rather than references, so separately
 * constructed instances with the same name still match. Static initializers run top to bottom, so
 * every field must be declared before any array or object that uses it.
 */
using System.Collections.Generic;
using System.Linq;

namespace rfcInstaller {
	/// <summary>
	/// Static field initializers run in textual order, so each array sees only the fields declared
	/// above it. Moving Cow below AllAnimalTypes, for example, still compiles but puts null into
	/// that array instead of the instance.
	/// </summary>
	class DataItems {
		/*UnitSystem*/
		public static readonly UnitSystem metric = new UnitSystem("Metric", true);
		public static readonly UnitSystem imperial = new UnitSystem("Imperial", false);
		
		/// <summary>
		/// Two entries with metric first, so index 0 is metric and index 1 is imperial.
		/// </summary>
		public static readonly UnitSystem[] unitSystems = new UnitSystem[] { metric, imperial };

		/*InstallationType*/
		public static readonly InstallationType Server = new InstallationType("Server");
		public static readonly InstallationType Client = new InstallationType("Client");

		/// <summary>
		/// Two entries, Server at index 0 and Client at index 1.
		/// </summary>
		public static readonly InstallationType[] AllInstallationTypes = new InstallationType[] { Server, Client };

		/*AnimalType*/
		public static readonly AnimalType Cow = new AnimalType("Cow");
		public static readonly AnimalType Sheep = new AnimalType("Sheep");
		public static readonly AnimalType Goat = new AnimalType("Goat");

		/// <summary>
		/// These arrays are shared inputs for the constructors below. SGAnimalTypes holds Sheep and
		/// Goat, and CowAnimalTypes holds only Cow. Each constructor copies the elements into its
		/// own list rather than keeping the array.
		/// </summary>
		public static readonly AnimalType[] AllAnimalTypes = new AnimalType[] { Cow, Sheep, Goat };
		public static readonly AnimalType[] SGAnimalTypes = new AnimalType[] { Sheep, Goat };
		public static readonly AnimalType[] CowAnimalTypes = new AnimalType[] { Cow };

		/*DelproConfiguration*/
		public static readonly DelProConfiguration ParlorConfiguration = new DelProConfiguration("Parlor");
		public static readonly DelProConfiguration StandaloneConfiguration = new DelProConfiguration("Standalone");
		public static readonly DelProConfiguration TiedupConfiguration = new DelProConfiguration("Tiedup");
		public static readonly DelProConfiguration VMSConfiguration = new DelProConfiguration("VMS");
		public static readonly DelProConfiguration AMRConfiguration = new DelProConfiguration("AMR");
		public static readonly DelProConfiguration FeedingConfiguration = new DelProConfiguration("Feeding");
		/// <summary>
		/// Six configurations. ParlorConfiguration is shared by the Herringbone, MidiLine,
		/// Parallel, Rotary and Tandem systems, and each of the other five is used by exactly one
		/// system.
		/// </summary>
		public static readonly DelProConfiguration[] AllDelProConfigurations = new DelProConfiguration[] { ParlorConfiguration, StandaloneConfiguration, TiedupConfiguration, VMSConfiguration, AMRConfiguration, FeedingConfiguration };

		/*MilkingSubSystem*/
		public static readonly MilkingSubSystem NoSubSystems = new MilkingSubSystem("N/A", AllAnimalTypes, 1, 0);
		
		/// <summary>
		/// The single NoSubSystems instance (name "N/A", all animal types, 1 side, maxSize 0)
		/// appears in all five of these arrays. As a result, the Feeding, AMR, Standalone, Tandem
		/// and VMS systems each offer exactly one subsystem, and it is the same object.
		/// </summary>
		public static readonly MilkingSubSystem[] AllFeedingSubSystems = new MilkingSubSystem[] { NoSubSystems };
		public static readonly MilkingSubSystem[] AllAMRSubSystems = new MilkingSubSystem[] { NoSubSystems };
		public static readonly MilkingSubSystem[] AllStandAloneSubSystems = new MilkingSubSystem[] { NoSubSystems };
		public static readonly MilkingSubSystem[] AllTandemSubSystems = new MilkingSubSystem[] { NoSubSystems };
		public static readonly MilkingSubSystem[] AllVMSSubSystems = new MilkingSubSystem[] { NoSubSystems };

		/// <summary>
		/// Every herringbone entry is cow-only, with 2 sides and maxSize 40.
		/// </summary>
		public static readonly MilkingSubSystem Flexstall = new MilkingSubSystem("Flexstall", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem HB30C = new MilkingSubSystem("HB30C", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem HDHB = new MilkingSubSystem("HDHB", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem Herringbone30 = new MilkingSubSystem("Herringbone 30", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem Herringbone50 = new MilkingSubSystem("Herringbone 50", CowAnimalTypes, 2, 40);

		public static readonly MilkingSubSystem[] AllHerringboneSubSystems = new MilkingSubSystem[] {
			Flexstall,
			HB30C,
			HDHB,
			Herringbone30,
			Herringbone50
		};

		public static readonly MilkingSubSystem ML2100 = new MilkingSubSystem("ML2100", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem ML3100 = new MilkingSubSystem("ML3100", CowAnimalTypes, 2, 40);
		/// <summary>
		/// SG100_200_300 is the only MidiLine entry limited to Sheep and Goat.
		/// supportAnimalType(Sheep) is true for it and false for ML2100 and ML3100.
		/// </summary>
		public static readonly MilkingSubSystem SG100_200_300 = new MilkingSubSystem("SG100/200/300", SGAnimalTypes, 2, 40);

		public static readonly MilkingSubSystem[] AllMidiLineSubSystems = new MilkingSubSystem[] {
			ML2100,
			ML3100,
			SG100_200_300
		};

		public static readonly MilkingSubSystem Cascade = new MilkingSubSystem("Cascade", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem Champion = new MilkingSubSystem("Champion", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem EnDurance = new MilkingSubSystem("EnDurance", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem P2100 = new MilkingSubSystem("P2100", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem SideBySide = new MilkingSubSystem("Side by Side", CowAnimalTypes, 2, 40);
		public static readonly MilkingSubSystem Solidex = new MilkingSubSystem("Solidex", CowAnimalTypes, 2, 40);
		/// <summary>
		/// P300SG and Other differ from the rest of the parallel set: they accept Sheep and Goat
		/// but not Cow, and they pass maxSize 0 instead of 40.
		/// </summary>
		public static readonly MilkingSubSystem P300SG = new MilkingSubSystem("P300SG", SGAnimalTypes, 2, 0);
		public static readonly MilkingSubSystem Other = new MilkingSubSystem("Other", SGAnimalTypes, 2, 0);

		public static readonly MilkingSubSystem[] AllParrallelSubSystems = new MilkingSubSystem[] {
			Cascade,
			Champion,
			EnDurance,
			P2100,
			SideBySide,
			Solidex,
			P300SG,
			Other
		};

		/// <summary>
		/// The rotary entries pass 1 for sides, where the herringbone, MidiLine and parallel
		/// entries pass 2. PR2100 is the only rotary entry that accepts all three animal types.
		/// </summary>
		public static readonly MilkingSubSystem HBR = new MilkingSubSystem("HBR", CowAnimalTypes, 1, 40);
		public static readonly MilkingSubSystem PR2100 = new MilkingSubSystem("PR2100", AllAnimalTypes, 1, 40);
		public static readonly MilkingSubSystem PR3100 = new MilkingSubSystem("PR3100", CowAnimalTypes, 1, 40);

		public static readonly MilkingSubSystem[] AllRotarySubSystems = new MilkingSubSystem[] {
			HBR,
			PR2100,
			PR3100
		};

		/// <summary>
		/// Tied-up entries also pass 1 side with maxSize 0. MU486 is the one that takes Sheep and
		/// Goat.
		/// </summary>
		public static readonly MilkingSubSystem MU450 = new MilkingSubSystem("MU450", CowAnimalTypes, 1, 0);
		public static readonly MilkingSubSystem MU480 = new MilkingSubSystem("MU480", CowAnimalTypes, 1, 0);
		public static readonly MilkingSubSystem MU486 = new MilkingSubSystem("MU486", SGAnimalTypes, 1, 0);

		public static readonly MilkingSubSystem[] AllTiedUpSubSystems = new MilkingSubSystem[] {
			MU450,
			MU480,
			MU486
		};

		/*DelproDevice*/
		public static readonly DelproDevice[] NoDelproDevices = new DelproDevice[0];
		/// <summary>
		/// Every device except BCSStandaloneDevice receives the shared empty NoDelproDevices as its
		/// conflict list. For those devices, isInConflictWith returns false whatever is passed.
		/// </summary>
		public static readonly DelproDevice ActivityDevice = new DelproDevice("Activity System", CowAnimalTypes, "AS", NoDelproDevices);
		public static readonly DelproDevice BCSCameraDevice = new DelproDevice("BCS Camera System", CowAnimalTypes, "BC", NoDelproDevices);
		public static readonly DelproDevice FeedWagonDevice = new DelproDevice("Feed Wagon System", AllAnimalTypes, "FW", NoDelproDevices);
		public static readonly DelproDevice FeedingDevice = new DelproDevice("Feeding (FS/CF) System", CowAnimalTypes, "FS", NoDelproDevices);
		public static readonly DelproDevice HerdNavigatorDevice = new DelproDevice("Herd Navigator System", CowAnimalTypes, "HN", NoDelproDevices);
		public static readonly DelproDevice IDDDevice = new DelproDevice("IDD System", CowAnimalTypes, "DD", NoDelproDevices);
		public static readonly DelproDevice OptimatDevice = new DelproDevice("Optimat System", AllAnimalTypes, "OP", NoDelproDevices);
		public static readonly DelproDevice SortDevice = new DelproDevice("Sort System", AllAnimalTypes, "SG", NoDelproDevices);
		public static readonly DelproDevice WeighDevice = new DelproDevice("Weigh System", CowAnimalTypes, "WS", NoDelproDevices);
		public static readonly DelproDevice TAIDevice = new DelproDevice("TAI - Timed Artificial Insemination", AllAnimalTypes, "TA", NoDelproDevices);
		public static readonly DelproDevice TSRDevice = new DelproDevice("TSR", CowAnimalTypes, "TS", NoDelproDevices);
		public static readonly DelproDevice DelProMegaDairyDevice = new DelproDevice("DelPro Mega Dairy", AllAnimalTypes, "DM", NoDelproDevices);
		public static readonly DelproDevice DelProMultiHerdDevice = new DelproDevice("DelProMultiHerd", AllAnimalTypes, "DH", NoDelproDevices);

		/// <summary>
		/// Thirteen devices, all declared above. This array must be fully built before
		/// BCSStandaloneDevice is constructed, because that constructor copies it as its conflict
		/// list.
		/// </summary>
		public static readonly DelproDevice[] AllButBCSStandAloneDelproDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			TSRDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Conflicts are one-directional. BCSStandaloneDevice.isInConflictWith(ActivityDevice) is
		/// true, but ActivityDevice.isInConflictWith(BCSStandaloneDevice) is false because
		/// ActivityDevice holds the empty list. A single-direction test finds the conflict only
		/// when the standalone device is the receiver.
		/// </summary>
		public static readonly DelproDevice BCSStandaloneDevice = new DelproDevice("BCS Camera (Standalone) System", CowAnimalTypes, "AC", AllButBCSStandAloneDelproDevices);

		/// <summary>
		/// Fourteen entries: the thirteen above plus BCSStandaloneDevice. None of the per-system
		/// lists below contains BCSStandaloneDevice; StandaloneSystem reaches it only through its
		/// own inline array.
		/// </summary>
		public static readonly DelproDevice[] AllDelproDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			TSRDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice,
			BCSStandaloneDevice
		};

		/// <summary>
		/// Five devices, and the only list here besides the tied-up one without FeedWagonDevice or
		/// FeedingDevice.
		/// </summary>
		public static readonly DelproDevice[] AllAMRDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			OptimatDevice,
			TAIDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Twelve devices, the full set above minus TSRDevice.
		/// </summary>
		public static readonly DelproDevice[] AllHerringboneDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Same twelve devices, in the same order, as the herringbone list.
		/// </summary>
		public static readonly DelproDevice[] AllMidiLineDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Again the same twelve devices as the herringbone list. The three arrays are separate
		/// objects, so editing one does not change the others.
		/// </summary>
		public static readonly DelproDevice[] AllParrallelDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Thirteen devices, matching AllButBCSStandAloneDelproDevices in content and order. Rotary
		/// is the only system whose list includes TSRDevice.
		/// </summary>
		public static readonly DelproDevice[] AllRotaryDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			IDDDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			TSRDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Eleven devices: the herringbone set without IDDDevice.
		/// </summary>
		public static readonly DelproDevice[] AllTandemDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			OptimatDevice,
			SortDevice,
			WeighDevice,
			TAIDevice,
			DelProMegaDairyDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Five devices, with no ActivityDevice or BCSCameraDevice.
		/// </summary>
		public static readonly DelproDevice[] AllTiedUpDevices = new DelproDevice[] {
			FeedWagonDevice,
			FeedingDevice,
			OptimatDevice,
			TAIDevice,
			DelProMultiHerdDevice
		};

		/// <summary>
		/// Eight devices. Compared with the herringbone set, this list lacks IDDDevice, SortDevice,
		/// WeighDevice and DelProMegaDairyDevice.
		/// </summary>
		public static readonly DelproDevice[] AllVMSDevices = new DelproDevice[] {
			ActivityDevice,
			BCSCameraDevice,
			FeedWagonDevice,
			FeedingDevice,
			HerdNavigatorDevice,
			OptimatDevice,
			TAIDevice,
			DelProMultiHerdDevice
		};

		/*MilkingSystem*/
		public static readonly MilkingSystem AutomaticMilkingRotarySystem = new MilkingSystem(
			"Automatic Milking Rotary (AMR)",
			CowAnimalTypes,
			AMRConfiguration,
			"AMR",
			AllAMRSubSystems,
			AllAMRDevices,
			ParlorType.IsVms
		);

		/// <summary>
		/// Arguments follow the constructor order: name, animal types, configuration, abbreviation,
		/// subsystems, devices, parlor type. This system's device list is a one-element inline
		/// array holding ActivityDevice.
		/// </summary>
		public static readonly MilkingSystem FeedingSystem = new MilkingSystem(
			"Feeding System",
			CowAnimalTypes,
			FeedingConfiguration,
			"FED",
			AllFeedingSubSystems,
			new DelproDevice[] { ActivityDevice },
			ParlorType.IsParlor
		);

		public static readonly MilkingSystem HerringboneSystem = new MilkingSystem(
			"Herringbone",
			CowAnimalTypes,
			ParlorConfiguration,
			"HER",
			AllHerringboneSubSystems,
			AllHerringboneDevices,
			ParlorType.IsParlor
		);

		/// <summary>
		/// The system-level animal list is AllAnimalTypes, while each subsystem keeps its own list.
		/// A caller checking Goat must look at both: the system accepts it, ML2100 does not.
		/// </summary>
		public static readonly MilkingSystem MidiLineSystem = new MilkingSystem(
			"MidiLine",
			AllAnimalTypes,
			ParlorConfiguration,
			"MID",
			AllMidiLineSubSystems,
			AllMidiLineDevices,
			ParlorType.IsParlor
		);

		/// <summary>
		/// Like MidiLine, this system accepts all animal types at the system level, while most of
		/// its subsystems are cow-only.
		/// </summary>
		public static readonly MilkingSystem ParallelSystem = new MilkingSystem(
			"Parallel",
			AllAnimalTypes,
			ParlorConfiguration,
			"PAR",
			AllParrallelSubSystems,
			AllParrallelDevices,
			ParlorType.IsParlor
		);

		/// <summary>
		/// The system-level list is cow-only, although the PR2100 subsystem accepts sheep and goat.
		/// The two levels are stored separately and are not combined by any code here.
		/// </summary>
		public static readonly MilkingSystem RotarySystem = new MilkingSystem(
			"Rotary",
			CowAnimalTypes,
			ParlorConfiguration,
			"ROT",
			AllRotarySubSystems,
			AllRotaryDevices,
			ParlorType.IsParlor
		);

		/// <summary>
		/// Pairs NoSubSystems with a single-device array, so BCSStandaloneDevice is the only device
		/// this system offers.
		/// </summary>
		public static readonly MilkingSystem StandaloneSystem = new MilkingSystem(
			"Standalone",
			CowAnimalTypes,
			StandaloneConfiguration,
			"STL",
			AllStandAloneSubSystems,
			new DelproDevice[] { BCSStandaloneDevice },
			ParlorType.IsParlor
		);

		public static readonly MilkingSystem TandemSystem = new MilkingSystem(
			"Tandem",
			CowAnimalTypes,
			ParlorConfiguration,
			"TDM",
			AllTandemSubSystems,
			AllTandemDevices,
			ParlorType.IsParlor
		);

		/// <summary>
		/// The only system tagged IsTiedup, with the MU tied-up subsystems.
		/// </summary>
		public static readonly MilkingSystem TiedUpSystem = new MilkingSystem(
			"Tied-Up",
			CowAnimalTypes,
			TiedupConfiguration,
			"TIE",
			AllTiedUpSubSystems,
			AllTiedUpDevices,
			ParlorType.IsTiedup
		);

		/// <summary>
		/// This system and the AMR system are the only two tagged IsVms; the other seven
		/// non-tied-up systems are IsParlor.
		/// </summary>
		public static readonly MilkingSystem VoluntaryMilkingSystem = new MilkingSystem(
			"Voluntary Milking System (VMS)",
			CowAnimalTypes,
			VMSConfiguration,
			"VMS",
			AllVMSSubSystems,
			AllVMSDevices,
			ParlorType.IsVms
		);

		/// <summary>
		/// Ten systems, in the same order as they are declared above. Code that iterates this array
		/// sees them in that order.
		/// </summary>
		public static readonly MilkingSystem[] AllMilkingSystems = new MilkingSystem[] {
			AutomaticMilkingRotarySystem,
			FeedingSystem,
			HerringboneSystem,
			MidiLineSystem,
			ParallelSystem,
			RotarySystem,
			StandaloneSystem,
			TandemSystem,
			TiedUpSystem,
			VoluntaryMilkingSystem
		};
	}

	class InstallationType {
		public readonly string name;

		public InstallationType(string name) {
			this.name = name;
		}

		/// <summary>
		/// Returning the name makes string conversion and interpolation show the display text.
		/// </summary>
		public override string ToString() {
			return name;
		}
	}

	enum ParlorType {
		IsParlor,
		IsVms,
		IsTiedup
	}

	/// <summary>
	/// The lists are created by field initializers before the constructor body runs, so AddRange
	/// appends into empty lists. readonly prevents replacing a list but not adding or removing its
	/// items.
	/// </summary>
	class MilkingSystem {
		public readonly string name;
		public readonly DelProConfiguration configuration;
		public readonly string abbrivation;
		public readonly List<AnimalType> animalTypes = new List<AnimalType>();
		public readonly List<MilkingSubSystem> milkingSubSystems = new List<MilkingSubSystem>();
		public readonly List<DelproDevice> supportedDevices = new List<DelproDevice>();
		public readonly ParlorType parlorType;

		public MilkingSystem(string name, AnimalType[] animalTypes, DelProConfiguration configuration, string abbrivation, MilkingSubSystem[] milkingSubSystems, DelproDevice[] supportedDevices, ParlorType parlorType) {
			// AddRange copies the array's elements, so later changes to the caller's array do not
			// reach this list. A null array throws ArgumentNullException here.
			this.animalTypes.AddRange(animalTypes);
			this.milkingSubSystems.AddRange(milkingSubSystems);
			this.supportedDevices.AddRange(supportedDevices);
			this.name = name;
			this.configuration = configuration;
			this.abbrivation = abbrivation;
			this.parlorType = parlorType;
		}

		public override string ToString() {
			return name;
		}
	}

	class MilkingSubSystem {
		public readonly string name;
		/// <summary>
		/// The catalog passes only 1 or 2 here.
		/// </summary>
		public readonly int sides;
		/// <summary>
		/// The catalog passes only 0 or 40 here.
		/// </summary>
		public readonly int maxSize;
		public readonly List<AnimalType> animalTypes = new List<AnimalType>();

		public MilkingSubSystem(string name, AnimalType[] animalTypes, int sides, int maxSize) {
			this.animalTypes.AddRange(animalTypes);
			this.name = name;
			this.sides = sides;
			this.maxSize = maxSize;
		}

		public bool supportAnimalType(AnimalType animalType) {
			// Matches by name, not by reference, so new AnimalType("Sheep") matches the Sheep
			// instance. The string comparison is ordinal and case-sensitive, so "sheep" would not
			// match. On an empty list, Any returns false without evaluating the lambda.
			return animalTypes.Any(a => a.name == animalType.name);
		}

		public override string ToString() {
			return name;
		}
	}

	/// <summary>
	/// There is no Equals override, so ordinary comparisons use references. Only the name-based
	/// checks in MilkingSubSystem and DelproDevice compare by value.
	/// </summary>
	class AnimalType {
		public readonly string name;

		public AnimalType(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}
	}

	class DelProConfiguration {
		public readonly string name;

		public DelProConfiguration(string name) {
			this.name = name;
		}

		public override string ToString() {
			return name;
		}
	}

	class DelproDevice {
		public readonly string name;
		public readonly string abbrivation;
		/// <summary>
		/// Filled from the constructor's array. Only BCSStandaloneDevice receives a non-empty list.
		/// </summary>
		public readonly List<DelproDevice> conflictingDevices = new List<DelproDevice>();
		public readonly List<AnimalType> animalTypes = new List<AnimalType>();

		public DelproDevice(string name, AnimalType[] animalTypes, string abbrivation, DelproDevice[] conflictingDevices) {
			this.name = name;
			this.animalTypes.AddRange(animalTypes);
			this.conflictingDevices.AddRange(conflictingDevices);
			this.abbrivation = abbrivation;
		}

		public bool isInConflictWith(DelproDevice delproDevice){
			// Looks only in this device's own list and never consults the other device's list.
			// SortDevice.isInConflictWith(BCSStandaloneDevice) is false, while the reverse call is
			// true.
			return conflictingDevices.Any( d => d.name == delproDevice.name );
		}

		public bool supportAnimalType(AnimalType animalType) {
			// Uses the same name rule as MilkingSubSystem.supportAnimalType: FeedWagonDevice
			// passes for Goat, and WeighDevice does not.
			return animalTypes.Any(a => a.name == animalType.name);
		}

		public override string ToString() {
			return name;
		}
	}

	/// <summary>
	/// Unlike the other catalog types, this class is public and its fields are writable. Assigning
	/// metric.name changes what every holder of DataItems.metric displays, even though the field
	/// reference itself is readonly.
	/// </summary>
	public class UnitSystem {
		public string name;
		public bool isMetric;

		public UnitSystem(string name, bool isMetric) {
			this.name = name;
			this.isMetric = isMetric;
		}

		public override string ToString() {
			return name;
		}
	}
}
