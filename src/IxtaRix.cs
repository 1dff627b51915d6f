/*
 * Supplies three kinds of runtime values and a background check. ReferenceValue holds another
 * value object, and ArrayElementReference points at one element of an array through a vector of
 * indices; both are copied, cloned and kind-tagged through overrides of their base classes.
 * StatusPoller runs two dated database queries on a worker thread, pausing between rounds. When
 * either query reports a nonzero figure and a particular form is not already open, it creates and
 * shows a records form, marshalled onto the owner form's UI thread. KeyRegistry builds a fixed set
 * of typed ObjectKey instances once, in its constructor.
 */
using Resto;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// A value whose payload is another ValueBase object; the wrapper reports the Reference kind, so
/// CopyFrom only accepts sources tagged with that same kind.
/// </summary>
internal sealed class ReferenceValue : ValueProvider
{
	/// <summary>
	/// The wrapped value object; it stays null until a Target setter, CopyFrom or Clone assigns it.
	/// </summary>
	private ValueBase target;

	public ReferenceValue()
	{
	}

	public ValueBase Target()
	{
		return target;
	}

	/// <summary>
	/// Replaces the wrapped object without copying it, so later changes made through the old object
	/// are seen through this wrapper too.
	/// </summary>
	public void Target(ValueBase value)
	{
		target = value;
	}

	[SpecialName]
	public override ValueKind3 GetKind()
	{
		return ValueKind3.Reference;
	}

	/// <summary>
	/// Takes the source's value type first and only then checks its kind, so a call that throws for
	/// a non-reference source has already changed this object's value type. For a reference source
	/// it shares the source's target object and returns this same instance, not a new one.
	/// </summary>
	public override ValueBase CopyFrom(ValueBase source)
	{
		SetValueType(source.GetValueType());
		ValueKind3 kind = source.GetKind();
		if (kind == ValueKind3.Reference)
		{
			Target(((ReferenceValue)source).Target());
		}
		else
		{
			// Any source kind other than Reference is rejected, because the cast on the line above
			// would otherwise fail for other value classes.
			throw new ArgumentOutOfRangeException();
		}

		return this;
	}

	/// <summary>
	/// Shallow clone: the new wrapper and this one point at the same target object, so only the
	/// wrapper itself is new.
	/// </summary>
	public override ValueBase Clone()
	{
		ReferenceValue copy = new ReferenceValue();
		copy.Target(Target());
		copy.SetValueType(GetValueType());
		return copy;
	}
}

/// <summary>
/// Owns its own database connection, opened in the constructor, and a worker thread that repeats a
/// pending-work check. It asks the owner form to open a records form when work is found.
/// </summary>
internal sealed class StatusPoller
{
	/// <summary>
	/// Connection opened once in the constructor and reused by every query round and by each
	/// records form it creates, so the worker thread and the UI thread both use this one object.
	/// </summary>
	private PostgresDatabase database;

	/// <summary>
	/// Replaced with a new executor on the same connection at the start of every CheckPending call.
	/// </summary>
	private QueryExecutor executor;

	/// <summary>
	/// Set by StartPolling; it stays null if polling was never started.
	/// </summary>
	private Thread pollThread;

	/// <summary>
	/// Delegate bound to ShowRecordsForm when the poller is constructed.
	/// </summary>
	private UpdateAction showAction;

	/// <summary>
	/// Holds only the most recently created records form; each ShowRecordsForm call overwrites it.
	/// </summary>
	private RecordsForm2 recordsForm;

	/// <summary>
	/// Form whose thread runs the UI work; its Invoke is the only route the worker uses to open the
	/// records form.
	/// </summary>
	private Form ownerForm;

	/// <summary>
	/// Pause between polling rounds in milliseconds, read once from settings at construction, so
	/// later changes to the setting do not affect a running poller.
	/// </summary>
	private int interval = 0;

	/// <summary>
	/// Builds the connection string from stored settings and opens the connection right away, so a
	/// failing connection throws here rather than inside the worker thread.
	/// </summary>
	public StatusPoller(Form owner)
	{
		database = new PostgresDatabase();
		database.SetConnectionString(SettingsStore.Source.BuildConnectionString());
		database.Open2();
		executor = new QueryExecutor(database);
		ownerForm = owner;
		showAction = new UpdateAction(ShowRecordsForm);
		interval = AppSettings.PendingCheckInterval;
	}

	/// <summary>
	/// Each call creates and starts a new thread and overwrites pollThread, so calling it twice
	/// leaves an earlier loop running that StopPolling can no longer reach.
	/// </summary>
	public void StartPolling()
	{
		pollThread = new Thread(new ThreadStart(PollLoop));
		pollThread.Start();
	}

	/// <summary>
	/// Aborts the worker thread and discards every exception, including the one raised when
	/// StartPolling was never called and pollThread is still null.
	/// </summary>
	public void StopPolling()
	{
		try
		{
			pollThread.Abort();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Runs until the thread is aborted. Each round computes a pending figure, opens the records
	/// form when that figure is positive, then sleeps for the interval. Any exception in a round is
	/// swallowed, so one failed query only skips that round.
	/// </summary>
	private void PollLoop()
	{
		double pending;
		// Delegate created lazily on the first Invoke and reused afterwards, so repeated rounds do
		// not allocate new delegates.
		UpdateAction invokeAction = null;
		pending = 0d;
		while (true)
		{
			try
			{
				// The database is queried only when both settings are on; in every other case
				// pending is forced to 0 and no form can be opened this round.
				if (AppSettings.GeneralOption1)
				{
					if (AppSettings.PendingCheckEnabled)
					{
						pending = CheckPending();
					}
					else
					{
						pending = 0;
					}
				}
				else
				{
					pending = 0;
				}

				// CheckPending returns only 0 or 1, so this is true exactly when one of its two
				// queries found a nonzero value.
				if (pending > 0)
				{
					// Stops a second records form from opening while one identified by this
					// string-table entry is still open, even if each round keeps finding work.
					if (!AppUtilities.IsFormOpen(StringTable.bju(-4118674)))
					{
						// The form is shown only through Invoke. If InvokeRequired is false, for
						// example because the owner's handle does not exist yet, the round does
						// nothing.
						if (ownerForm.InvokeRequired)
						{
							// Invoke blocks this worker until ShowRecordsFormOnOwner finishes on
							// the UI thread, so the next sleep starts only after the form is
							// shown.
							ownerForm.Invoke(invokeAction == null
								? (invokeAction = new UpdateAction(ShowRecordsFormOnOwner))
								: invokeAction);
						}
					}
				}
			}
			catch (Exception)
			{
			}

			// A zero interval makes Sleep only give up the rest of the time slice, so the rounds
			// run back to back.
			Thread.Sleep(interval);
		}
	}

	/// <summary>
	/// Returns 1 when either of two queries for today yields a nonzero value, otherwise 0. Example:
	/// first query last row 0, second query last row 2.5, result 1; both 0, result 0.
	/// </summary>
	private double CheckPending()
	{
		double first = 0;
		double second = 0;
		// DateTime.Today is the current local date at midnight, and both queries receive it as the
		// same named parameter.
		DateTime today = DateTime.Today;

		// A fresh executor on the shared connection, so parameters added in an earlier round are
		// not carried into this one.
		executor = new QueryExecutor(database);
		executor.SetCommandText(StringTable.bju(-4118692));
		executor.AddParameter(StringTable.bju(-3959150), (object)today);
		DataTable table = null;
		// A positive FillTable result returns immediately with first still 0, so the method then
		// yields 0 without running the second query.
		if (executor.FillTable(StringTable.bju(-3991419), ref table) > 0)
		{
			return first;
		}

		// Each row overwrites first, so only the last row's value counts; an empty table leaves it
		// at 0.
		foreach (DataRow row in table.Rows)
		{
			first = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4118815)]);
		}

		// Second query on the same executor with the same result column; its value goes into
		// second in the same last-row-wins way.
		executor.SetCommandText(StringTable.bju(-4118826));
		executor.AddParameter(StringTable.bju(-3959150), (object)today);
		table = null;
		// A positive result here returns first as it stands, so the answer can be its raw value
		// rather than the 0-or-1 result below.
		if (executor.FillTable(StringTable.bju(-3991419), ref table) > 0)
		{
			return first;
		}

		foreach (DataRow row in table.Rows)
		{
			second = AppUtilities.ToDoubleOrZero(row[StringTable.bju(-4118815)]);
		}

		// Collapses the two figures into a flag, so their sizes are lost and only whether either
		// is nonzero matters to PollLoop.
		return first == 0 && second == 0 ? 0 : 1;
	}

	/// <summary>
	/// Creates a new form on every call, passes it the poller's own connection and sets the owner
	/// form so the new window belongs to it. Must run on the UI thread, which PollLoop ensures
	/// through Invoke.
	/// </summary>
	private void ShowRecordsForm()
	{
		recordsForm = new RecordsForm2(database);
		recordsForm.Owner = ownerForm;
		recordsForm.Show();
	}

	/// <summary>
	/// Delegate target used by PollLoop's Invoke.
	/// </summary>
	private void ShowRecordsFormOnOwner()
	{
		ShowRecordsForm();
	}

	/// <summary>
	/// Parameterless delegate type used both for the stored showAction and for the cross-thread
	/// Invoke call.
	/// </summary>
	private delegate void UpdateAction();
}

/// <summary>
/// Value that stands for one element of an Array, addressed by an index vector; reads and writes go
/// straight to the array, so the array itself holds the value.
/// </summary>
internal sealed class ArrayElementReference : ComparableValue
{
	/// <summary>
	/// Array being addressed; it is shared by reference with clones and with copies made through
	/// CopyFrom.
	/// </summary>
	private Array elements;

	/// <summary>
	/// One index per array dimension; Array.GetValue and SetValue throw ArgumentException when the
	/// length differs from the array's rank, and IndexOutOfRangeException when an index is out of
	/// bounds.
	/// </summary>
	private int[] indices;

	public ArrayElementReference()
	{
	}

	public Array Elements()
	{
		return elements;
	}

	public void Elements(Array value)
	{
		elements = value;
	}

	public int[] Indices()
	{
		return indices;
	}

	public void Indices(int[] value)
	{
		indices = value;
	}

	[SpecialName]
	public override object Value()
	{
		// Reads the element live from the array each time, so a change made through another
		// reference to the same array shows up here.
		return Elements().GetValue(Indices());
	}

	[SpecialName]
	public override void Value(object value)
	{
		// Writes into the shared array, so every clone with the same array and indices sees the
		// new value.
		Elements().SetValue(value, Indices());
	}

	/// <summary>
	/// Copies references, not contents: the clone shares both the array and the indices array, so
	/// changing an entry of Indices() through one object moves the other as well.
	/// </summary>
	public override ValueBase Clone()
	{
		ArrayElementReference copy = new ArrayElementReference();
		copy.Elements(Elements());
		copy.Indices(Indices());
		// The dif value is carried over so the clone matches this object in that setting too.
		copy.dif(dif());
		copy.SetValueType(GetValueType());
		return copy;
	}

	[SpecialName]
	public override ValueKind3 GetKind()
	{
		return ValueKind3.ArrayElement;
	}

	/// <summary>
	/// As in ReferenceValue, the value type is taken before the kind check, so a rejected source
	/// still changes it; an accepted source has its array, indices and dif value copied by
	/// reference.
	/// </summary>
	public override ValueBase CopyFrom(ValueBase source)
	{
		SetValueType(source.GetValueType());
		ValueKind3 kind = source.GetKind();
		if (kind == ValueKind3.ArrayElement)
		{
			ArrayElementReference other = (ArrayElementReference)source;
			Elements(other.Elements());
			Indices(other.Indices());
			dif(other.dif());
		}
		else
		{
			throw new ArgumentOutOfRangeException();
		}

		return this;
	}

	/// <summary>
	/// Casts without checking the kind, so comparing against another ComparableValue subtype throws
	/// InvalidCastException. The dif value and value type are not part of the comparison.
	/// </summary>
	public override bool IsEqualTo(ComparableValue value)
	{
		ArrayElementReference other = (ArrayElementReference)value;
		// The arrays must be the very same instance, and only the index vectors go through
		// ArrayEquality.AreArraysEqual, so two arrays with equal contents never compare equal
		// here.
		return Elements() == other.Elements() && ArrayEquality.AreArraysEqual(Indices(), other.Indices());
	}
}

/// <summary>
/// Holds 213 read-only typed keys, Key000 to Key212, each pairing an integer with a ValueKind.
/// Being readonly, they can be given values only in the constructor.
/// </summary>
internal sealed class KeyRegistry
{
	/// <summary>
	/// Like every key here, it has no value until the constructor runs, because none of them has an
	/// initializer.
	/// </summary>
	public readonly ObjectKey Key000;

	public readonly ObjectKey Key001;

	public readonly ObjectKey Key002;

	public readonly ObjectKey Key003;

	public readonly ObjectKey Key004;

	public readonly ObjectKey Key005;

	public readonly ObjectKey Key006;

	public readonly ObjectKey Key007;

	public readonly ObjectKey Key008;

	public readonly ObjectKey Key009;

	public readonly ObjectKey Key010;

	public readonly ObjectKey Key011;

	public readonly ObjectKey Key012;

	public readonly ObjectKey Key013;

	public readonly ObjectKey Key014;

	public readonly ObjectKey Key015;

	public readonly ObjectKey Key016;

	public readonly ObjectKey Key017;

	public readonly ObjectKey Key018;

	public readonly ObjectKey Key019;

	public readonly ObjectKey Key020;

	public readonly ObjectKey Key021;

	public readonly ObjectKey Key022;

	public readonly ObjectKey Key023;

	public readonly ObjectKey Key024;

	public readonly ObjectKey Key025;

	public readonly ObjectKey Key026;

	public readonly ObjectKey Key027;

	public readonly ObjectKey Key028;

	public readonly ObjectKey Key029;

	public readonly ObjectKey Key030;

	public readonly ObjectKey Key031;

	public readonly ObjectKey Key032;

	public readonly ObjectKey Key033;

	public readonly ObjectKey Key034;

	public readonly ObjectKey Key035;

	public readonly ObjectKey Key036;

	public readonly ObjectKey Key037;

	public readonly ObjectKey Key038;

	public readonly ObjectKey Key039;

	public readonly ObjectKey Key040;

	public readonly ObjectKey Key041;

	public readonly ObjectKey Key042;

	public readonly ObjectKey Key043;

	public readonly ObjectKey Key044;

	public readonly ObjectKey Key045;

	public readonly ObjectKey Key046;

	public readonly ObjectKey Key047;

	public readonly ObjectKey Key048;

	public readonly ObjectKey Key049;

	public readonly ObjectKey Key050;

	public readonly ObjectKey Key051;

	public readonly ObjectKey Key052;

	public readonly ObjectKey Key053;

	public readonly ObjectKey Key054;

	public readonly ObjectKey Key055;

	public readonly ObjectKey Key056;

	public readonly ObjectKey Key057;

	public readonly ObjectKey Key058;

	public readonly ObjectKey Key059;

	public readonly ObjectKey Key060;

	public readonly ObjectKey Key061;

	public readonly ObjectKey Key062;

	public readonly ObjectKey Key063;

	public readonly ObjectKey Key064;

	public readonly ObjectKey Key065;

	public readonly ObjectKey Key066;

	public readonly ObjectKey Key067;

	public readonly ObjectKey Key068;

	public readonly ObjectKey Key069;

	public readonly ObjectKey Key070;

	public readonly ObjectKey Key071;

	public readonly ObjectKey Key072;

	public readonly ObjectKey Key073;

	public readonly ObjectKey Key074;

	public readonly ObjectKey Key075;

	public readonly ObjectKey Key076;

	public readonly ObjectKey Key077;

	public readonly ObjectKey Key078;

	public readonly ObjectKey Key079;

	public readonly ObjectKey Key080;

	public readonly ObjectKey Key081;

	public readonly ObjectKey Key082;

	public readonly ObjectKey Key083;

	public readonly ObjectKey Key084;

	public readonly ObjectKey Key085;

	public readonly ObjectKey Key086;

	public readonly ObjectKey Key087;

	public readonly ObjectKey Key088;

	public readonly ObjectKey Key089;

	public readonly ObjectKey Key090;

	public readonly ObjectKey Key091;

	public readonly ObjectKey Key092;

	public readonly ObjectKey Key093;

	public readonly ObjectKey Key094;

	public readonly ObjectKey Key095;

	public readonly ObjectKey Key096;

	public readonly ObjectKey Key097;

	public readonly ObjectKey Key098;

	public readonly ObjectKey Key099;

	public readonly ObjectKey Key100;

	public readonly ObjectKey Key101;

	public readonly ObjectKey Key102;

	public readonly ObjectKey Key103;

	public readonly ObjectKey Key104;

	public readonly ObjectKey Key105;

	public readonly ObjectKey Key106;

	public readonly ObjectKey Key107;

	public readonly ObjectKey Key108;

	public readonly ObjectKey Key109;

	public readonly ObjectKey Key110;

	public readonly ObjectKey Key111;

	public readonly ObjectKey Key112;

	public readonly ObjectKey Key113;

	public readonly ObjectKey Key114;

	public readonly ObjectKey Key115;

	public readonly ObjectKey Key116;

	public readonly ObjectKey Key117;

	public readonly ObjectKey Key118;

	public readonly ObjectKey Key119;

	public readonly ObjectKey Key120;

	public readonly ObjectKey Key121;

	public readonly ObjectKey Key122;

	public readonly ObjectKey Key123;

	public readonly ObjectKey Key124;

	public readonly ObjectKey Key125;

	public readonly ObjectKey Key126;

	public readonly ObjectKey Key127;

	public readonly ObjectKey Key128;

	public readonly ObjectKey Key129;

	public readonly ObjectKey Key130;

	public readonly ObjectKey Key131;

	public readonly ObjectKey Key132;

	public readonly ObjectKey Key133;

	public readonly ObjectKey Key134;

	public readonly ObjectKey Key135;

	public readonly ObjectKey Key136;

	public readonly ObjectKey Key137;

	public readonly ObjectKey Key138;

	public readonly ObjectKey Key139;

	public readonly ObjectKey Key140;

	public readonly ObjectKey Key141;

	public readonly ObjectKey Key142;

	public readonly ObjectKey Key143;

	public readonly ObjectKey Key144;

	public readonly ObjectKey Key145;

	public readonly ObjectKey Key146;

	public readonly ObjectKey Key147;

	public readonly ObjectKey Key148;

	public readonly ObjectKey Key149;

	public readonly ObjectKey Key150;

	public readonly ObjectKey Key151;

	public readonly ObjectKey Key152;

	public readonly ObjectKey Key153;

	public readonly ObjectKey Key154;

	public readonly ObjectKey Key155;

	public readonly ObjectKey Key156;

	public readonly ObjectKey Key157;

	public readonly ObjectKey Key158;

	public readonly ObjectKey Key159;

	public readonly ObjectKey Key160;

	public readonly ObjectKey Key161;

	public readonly ObjectKey Key162;

	public readonly ObjectKey Key163;

	public readonly ObjectKey Key164;

	public readonly ObjectKey Key165;

	public readonly ObjectKey Key166;

	public readonly ObjectKey Key167;

	public readonly ObjectKey Key168;

	public readonly ObjectKey Key169;

	public readonly ObjectKey Key170;

	public readonly ObjectKey Key171;

	public readonly ObjectKey Key172;

	public readonly ObjectKey Key173;

	public readonly ObjectKey Key174;

	public readonly ObjectKey Key175;

	public readonly ObjectKey Key176;

	public readonly ObjectKey Key177;

	public readonly ObjectKey Key178;

	public readonly ObjectKey Key179;

	public readonly ObjectKey Key180;

	public readonly ObjectKey Key181;

	public readonly ObjectKey Key182;

	public readonly ObjectKey Key183;

	public readonly ObjectKey Key184;

	public readonly ObjectKey Key185;

	public readonly ObjectKey Key186;

	public readonly ObjectKey Key187;

	public readonly ObjectKey Key188;

	public readonly ObjectKey Key189;

	public readonly ObjectKey Key190;

	public readonly ObjectKey Key191;

	public readonly ObjectKey Key192;

	public readonly ObjectKey Key193;

	public readonly ObjectKey Key194;

	public readonly ObjectKey Key195;

	public readonly ObjectKey Key196;

	public readonly ObjectKey Key197;

	public readonly ObjectKey Key198;

	public readonly ObjectKey Key199;

	public readonly ObjectKey Key200;

	public readonly ObjectKey Key201;

	public readonly ObjectKey Key202;

	public readonly ObjectKey Key203;

	public readonly ObjectKey Key204;

	public readonly ObjectKey Key205;

	public readonly ObjectKey Key206;

	public readonly ObjectKey Key207;

	public readonly ObjectKey Key208;

	public readonly ObjectKey Key209;

	public readonly ObjectKey Key210;

	public readonly ObjectKey Key211;

	public readonly ObjectKey Key212;

	/// <summary>
	/// Creates one ObjectKey per field; the assignments are not in the numeric order of the field
	/// names, and each one depends only on its own literal arguments.
	/// </summary>
	public KeyRegistry()
	{
		// The second argument fixes the ValueKind for this key, and the kinds vary from key to
		// key: Double here, Font, String, Color, Image and others below.
		Key122 = new ObjectKey(768965662, ValueKind.Double);
		Key124 = new ObjectKey(1231340462, ValueKind.Font);
		Key057 = new ObjectKey(-939119404, ValueKind.String);
		Key169 = new ObjectKey(-1706297467, ValueKind.String);
		Key087 = new ObjectKey(1405284045, ValueKind.String);
		Key103 = new ObjectKey(1018099989, ValueKind.Int32);
		Key014 = new ObjectKey(-1726605505, ValueKind.String);
		Key096 = new ObjectKey(1332042295, ValueKind.String);
		Key085 = new ObjectKey(835410941, ValueKind.String);
		Key182 = new ObjectKey(-702478266, ValueKind.String);
		Key038 = new ObjectKey(-1908984963, ValueKind.Font);
		Key042 = new ObjectKey(-1740475597, ValueKind.Boolean);
		Key185 = new ObjectKey(-474928700, ValueKind.String);
		Key196 = new ObjectKey(1421120632, ValueKind.Boolean);
		Key138 = new ObjectKey(-200255216, ValueKind.String);
		Key005 = new ObjectKey(312692851, ValueKind.Font);
		Key068 = new ObjectKey(671428637, ValueKind.Color);
		Key176 = new ObjectKey(1737138046, ValueKind.String);
		Key140 = new ObjectKey(-1650431061, ValueKind.String);
		Key089 = new ObjectKey(-1027244369, ValueKind.String);
		Key148 = new ObjectKey(-1149400512, ValueKind.DateTime);
		Key150 = new ObjectKey(-606732601, ValueKind.String);
		Key118 = new ObjectKey(1595780183, ValueKind.String);
		Key006 = new ObjectKey(1830382638, ValueKind.String);
		Key021 = new ObjectKey(-469502326, ValueKind.String);
		Key064 = new ObjectKey(-40142950, ValueKind.String);
		Key111 = new ObjectKey(853025032, ValueKind.String);
		Key130 = new ObjectKey(-1656245077, ValueKind.String);
		Key179 = new ObjectKey(-1462732868, ValueKind.Color);
		Key110 = new ObjectKey(1340177026, ValueKind.Guid);
		Key069 = new ObjectKey(-700142821, ValueKind.String);
		Key091 = new ObjectKey(-305106836, ValueKind.String);
		Key170 = new ObjectKey(-2060981502, ValueKind.String);
		Key144 = new ObjectKey(1348071499, ValueKind.None);
		Key047 = new ObjectKey(1881521527, ValueKind.String);
		Key132 = new ObjectKey(-661925490, ValueKind.String);
		Key039 = new ObjectKey(-629039558, ValueKind.String);
		Key026 = new ObjectKey(-1021527303, ValueKind.String);
		Key040 = new ObjectKey(267106478, ValueKind.String);
		Key001 = new ObjectKey(1958970304, ValueKind.Int32);
		Key065 = new ObjectKey(271078697, ValueKind.String);
		Key025 = new ObjectKey(-85974257, ValueKind.String);
		Key187 = new ObjectKey(840546003, ValueKind.Color);
		Key082 = new ObjectKey(1302976220, ValueKind.String);
		Key024 = new ObjectKey(-2106493185, ValueKind.String);
		Key171 = new ObjectKey(-335384836, ValueKind.None);
		Key126 = new ObjectKey(968742872, ValueKind.String);
		Key152 = new ObjectKey(1904210762, ValueKind.String);
		Key143 = new ObjectKey(1580884098, ValueKind.String);
		Key116 = new ObjectKey(874758377, ValueKind.String);
		Key191 = new ObjectKey(1609761645, ValueKind.String);
		Key200 = new ObjectKey(81774754, ValueKind.Image);
		Key159 = new ObjectKey(-330485964, ValueKind.String);
		Key018 = new ObjectKey(-1039912889, ValueKind.String);
		Key035 = new ObjectKey(-1163130675, ValueKind.String);
		Key032 = new ObjectKey(-2112605828, ValueKind.Color);
		Key048 = new ObjectKey(1296289554, ValueKind.String);
		Key099 = new ObjectKey(448866263, ValueKind.String);
		Key041 = new ObjectKey(-1929880927, ValueKind.String);
		Key109 = new ObjectKey(519790866, ValueKind.String);
		Key054 = new ObjectKey(1516540226, ValueKind.String);
		Key097 = new ObjectKey(530246600, ValueKind.String);
		Key205 = new ObjectKey(921219103, ValueKind.Color);
		Key173 = new ObjectKey(-11861924, ValueKind.String);
		Key030 = new ObjectKey(-1849259423, ValueKind.String);
		Key189 = new ObjectKey(-423804288, ValueKind.String);
		Key120 = new ObjectKey(853762770, ValueKind.String);
		Key037 = new ObjectKey(-1757713934, ValueKind.Color);
		Key190 = new ObjectKey(103936263, ValueKind.String);
		Key063 = new ObjectKey(-474034444, ValueKind.Size);
		Key101 = new ObjectKey(1901847163, ValueKind.String);
		Key027 = new ObjectKey(-1196610737, ValueKind.Color);
		Key043 = new ObjectKey(-588680046, ValueKind.String);
		Key015 = new ObjectKey(-413834939, ValueKind.Color);
		Key155 = new ObjectKey(1854414471, ValueKind.String);
		Key168 = new ObjectKey(1572573894, ValueKind.String);
		Key161 = new ObjectKey(-36410074, ValueKind.String);
		Key193 = new ObjectKey(1938942616, ValueKind.String);
		Key142 = new ObjectKey(594473760, ValueKind.String);
		Key060 = new ObjectKey(1780529802, ValueKind.String);
		Key133 = new ObjectKey(-1956521815, ValueKind.String);
		Key199 = new ObjectKey(-490856274, ValueKind.String);
		Key125 = new ObjectKey(1964084871, ValueKind.Color);
		Key194 = new ObjectKey(548573780, ValueKind.String);
		Key100 = new ObjectKey(890659061, ValueKind.None);
		Key180 = new ObjectKey(1649292998, ValueKind.String);
		Key031 = new ObjectKey(965331427, ValueKind.None);
		Key092 = new ObjectKey(530952663, ValueKind.String);
		Key098 = new ObjectKey(663517036, ValueKind.String);
		Key166 = new ObjectKey(-423256906, ValueKind.String);
		Key071 = new ObjectKey(-143767691, ValueKind.Color);
		Key195 = new ObjectKey(-1982527518, ValueKind.Font);
		Key113 = new ObjectKey(1463760747, ValueKind.String);
		Key000 = new ObjectKey(1235402629, ValueKind.None);
		Key077 = new ObjectKey(477028868, ValueKind.String);
		Key013 = new ObjectKey(1596419175, ValueKind.String);
		Key022 = new ObjectKey(-725011775, ValueKind.String);
		Key136 = new ObjectKey(-1435051558, ValueKind.Image);
		Key102 = new ObjectKey(-1150900303, ValueKind.String);
		Key081 = new ObjectKey(-1539760923, ValueKind.Size);
		Key160 = new ObjectKey(971731539, ValueKind.String);
		Key073 = new ObjectKey(1216183394, ValueKind.String);
		Key183 = new ObjectKey(1860511204, ValueKind.String);
		Key202 = new ObjectKey(1762330273, ValueKind.None);
		Key059 = new ObjectKey(636363532, ValueKind.None);
		Key151 = new ObjectKey(592079847, ValueKind.Color);
		Key029 = new ObjectKey(-1508222886, ValueKind.Char);
		Key010 = new ObjectKey(-1236091176, ValueKind.Decimal);
		Key209 = new ObjectKey(1285076692, ValueKind.String);
		Key157 = new ObjectKey(-1155405649, ValueKind.Byte);
		Key128 = new ObjectKey(880681561, ValueKind.Color);
		Key206 = new ObjectKey(1063036502, ValueKind.String);
		Key105 = new ObjectKey(267799693, ValueKind.String);
		Key165 = new ObjectKey(2106672135, ValueKind.String);
		Key145 = new ObjectKey(-485598411, ValueKind.String);
		Key121 = new ObjectKey(-553192255, ValueKind.String);
		Key112 = new ObjectKey(-481901376, ValueKind.String);
		Key167 = new ObjectKey(-1002219699, ValueKind.Boolean);
		Key076 = new ObjectKey(-323856378, ValueKind.String);
		Key011 = new ObjectKey(1220535917, ValueKind.String);
		Key019 = new ObjectKey(-1326000760, ValueKind.String);
		Key061 = new ObjectKey(-1290122548, ValueKind.String);
		Key084 = new ObjectKey(-2053685710, ValueKind.String);
		Key174 = new ObjectKey(499684903, ValueKind.String);
		Key175 = new ObjectKey(-1946367015, ValueKind.String);
		Key104 = new ObjectKey(-494046931, ValueKind.String);
		Key212 = new ObjectKey(1846700624, ValueKind.String);
		Key146 = new ObjectKey(1874627487, ValueKind.String);
		Key204 = new ObjectKey(1594168135, ValueKind.String);
		Key023 = new ObjectKey(-1472657854, ValueKind.Int64);
		Key070 = new ObjectKey(1456082212, ValueKind.String);
		Key163 = new ObjectKey(1066906386, ValueKind.None);
		Key051 = new ObjectKey(42398423, ValueKind.Image);
		Key211 = new ObjectKey(-1607580688, ValueKind.Boolean);
		Key203 = new ObjectKey(1953928111, ValueKind.String);
		Key210 = new ObjectKey(-952966797, ValueKind.String);
		Key036 = new ObjectKey(1378241974, ValueKind.Color);
		Key107 = new ObjectKey(3112542, ValueKind.String);
		Key139 = new ObjectKey(-697706382, ValueKind.String);
		Key197 = new ObjectKey(-696691398, ValueKind.None);
		Key086 = new ObjectKey(-227632248, ValueKind.Color);
		Key192 = new ObjectKey(-1519084459, ValueKind.String);
		Key177 = new ObjectKey(310199211, ValueKind.String);
		Key114 = new ObjectKey(-618670338, ValueKind.String);
		Key119 = new ObjectKey(-1141765443, ValueKind.String);
		Key188 = new ObjectKey(54447694, ValueKind.String);
		Key074 = new ObjectKey(250810751, ValueKind.Image);
		Key012 = new ObjectKey(-1049555218, ValueKind.Int32);
		Key093 = new ObjectKey(-383953730, ValueKind.String);
		Key002 = new ObjectKey(-1861606152, ValueKind.String);
		Key207 = new ObjectKey(-1553691505, ValueKind.String);
		Key046 = new ObjectKey(-1516250988, ValueKind.String);
		Key178 = new ObjectKey(453299622, ValueKind.String);
		Key117 = new ObjectKey(-1859425883, ValueKind.Single);
		Key129 = new ObjectKey(2081668769, ValueKind.String);
		Key034 = new ObjectKey(1081089786, ValueKind.String);
		Key075 = new ObjectKey(902465307, ValueKind.String);
		Key044 = new ObjectKey(-1847132007, ValueKind.String);
		Key056 = new ObjectKey(469748078, ValueKind.String);
		Key062 = new ObjectKey(-518253479, ValueKind.String);
		Key094 = new ObjectKey(2065833266, ValueKind.String);
		Key072 = new ObjectKey(-1557228411, ValueKind.String);
		Key141 = new ObjectKey(-1793527350, ValueKind.Boolean);
		Key080 = new ObjectKey(1758162249, ValueKind.Color);
		Key208 = new ObjectKey(-51147392, ValueKind.Int32);
		Key049 = new ObjectKey(1374857236, ValueKind.String);
		Key095 = new ObjectKey(933483717, ValueKind.Font);
		Key106 = new ObjectKey(-776764021, ValueKind.Image);
		Key083 = new ObjectKey(-1735162294, ValueKind.String);
		Key156 = new ObjectKey(1134546172, ValueKind.String);
		Key154 = new ObjectKey(384733980, ValueKind.Boolean);
		Key045 = new ObjectKey(37269249, ValueKind.String);
		Key158 = new ObjectKey(-817521715, ValueKind.String);
		Key123 = new ObjectKey(-173204435, ValueKind.String);
		Key134 = new ObjectKey(230905972, ValueKind.None);
		Key184 = new ObjectKey(1991139899, ValueKind.String);
		Key079 = new ObjectKey(874630714, ValueKind.None);
		Key135 = new ObjectKey(1052138787, ValueKind.Int32);
		Key131 = new ObjectKey(-2043554485, ValueKind.String);
		Key066 = new ObjectKey(1342392218, ValueKind.String);
		Key090 = new ObjectKey(1437788157, ValueKind.Point);
		Key108 = new ObjectKey(115839245, ValueKind.Color);
		Key153 = new ObjectKey(1459235349, ValueKind.String);
		Key008 = new ObjectKey(-189497976, ValueKind.String);
		Key020 = new ObjectKey(1710759265, ValueKind.String);
		Key050 = new ObjectKey(2018608959, ValueKind.String);
		Key172 = new ObjectKey(2100521873, ValueKind.Int32);
		Key162 = new ObjectKey(-501399649, ValueKind.String);
		Key149 = new ObjectKey(669288471, ValueKind.Color);
		Key009 = new ObjectKey(1950109094, ValueKind.String);
		Key033 = new ObjectKey(-1835521844, ValueKind.String);
		Key058 = new ObjectKey(-1242737262, ValueKind.String);
		Key078 = new ObjectKey(237415403, ValueKind.String);
		Key137 = new ObjectKey(-258433029, ValueKind.String);
		Key028 = new ObjectKey(-1435180445, ValueKind.String);
		Key127 = new ObjectKey(-1181224529, ValueKind.String);
		Key055 = new ObjectKey(-1391735338, ValueKind.None);
		Key017 = new ObjectKey(906972809, ValueKind.String);
		Key052 = new ObjectKey(-1478796883, ValueKind.String);
		Key147 = new ObjectKey(1959869485, ValueKind.String);
		Key007 = new ObjectKey(-1144319100, ValueKind.String);
		Key003 = new ObjectKey(851150068, ValueKind.String);
		Key201 = new ObjectKey(-1161409389, ValueKind.String);
		Key067 = new ObjectKey(750458990, ValueKind.None);
		Key198 = new ObjectKey(775776004, ValueKind.String);
		Key088 = new ObjectKey(1730172871, ValueKind.String);
		Key186 = new ObjectKey(-526008595, ValueKind.Font);
		Key016 = new ObjectKey(-372490408, ValueKind.String);
		Key164 = new ObjectKey(-1114441381, ValueKind.None);
		Key053 = new ObjectKey(179637120, ValueKind.String);
		Key181 = new ObjectKey(-223913637, ValueKind.Image);
		Key115 = new ObjectKey(-1959175128, ValueKind.String);
		Key004 = new ObjectKey(-1851453887, ValueKind.String);
	}
}
