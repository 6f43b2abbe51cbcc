/*
 * Exposes 310 read-only static int properties, each of which returns the current value of the
 * member with the same name on `table`. The `using static` import brings the static members of
 * MasterConstTbResultProtocol into scope without qualification, so `table` can resolve to one of
 * them unless the class itself declares a member of that name, because C# looks in the enclosing
 * type before using-static imports. Nothing is computed or stored here: every read goes straight
 * to `table`, so these getters hold no state of their own and can be called in any order. The
 * properties fall into two numbered runs, Name_Skill_0278 through Name_Skill_0326 and
 * Desc_Skill_0000 through Desc_Skill_0260.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static partial class eStringDownloadTable
    {

        /// <summary>
        /// First getter of the Name run, which has 49 getters with suffixes 0278 to 0326 and no
        /// gaps. Every property in both runs is get-only, so code that tries to assign one fails to
        /// compile rather than writing to `table`.
        /// </summary>
        public static int Name_Skill_0278
        {
            // The getter body is one member read, with no null check, range check or fallback
            // value. If `table` is a reference type and is null when this runs, the read throws
            // NullReferenceException inside this getter, so the stack trace shows the getter above
            // the caller's frame.
            get { return table.Name_Skill_0278; }
        }

        /// <summary>
        /// These are properties, not const fields, so their values are not compile-time constants.
        /// Name_Skill_0279 cannot be a switch case label, an attribute argument, a default
        /// parameter value or a const initializer. A switch on it needs a guard such as `case int v
        /// when v == eStringDownloadTable.Name_Skill_0279:`.
        /// </summary>
        public static int Name_Skill_0279
        {
            // A caller that copies the returned int into its own field keeps that snapshot. If the
            // member on `table` later changes, or `table` comes to refer to another object, only
            // fresh reads through this getter see the new value.
            get { return table.Name_Skill_0279; }
        }
        
        /// <summary>
        /// Adding a getter to either run needs a member with the identical name on whatever `table`
        /// is. A mismatch fails to compile, which catches typos at build time. It also means a
        /// rename on that type breaks every getter here that reads the old name.
        /// </summary>
        public static int Name_Skill_0280
        {
            // The declared return type is int. A narrower integral member such as short or byte is
            // widened implicitly on return. A long or non-integral member would stop this line
            // compiling unless a cast were added, and a narrowing cast could silently truncate.
            get { return table.Name_Skill_0280; }
        }
        
        /// <summary>
        /// The class is static, so it has no instances and callers write
        /// eStringDownloadTable.Name_Skill_0281. With `using static Table.eStringDownloadTable` a
        /// caller can use the bare name. If two using-static imports expose the same name, a bare
        /// reference to it becomes ambiguous and fails to compile.
        /// </summary>
        public static int Name_Skill_0281
        {
            get { return table.Name_Skill_0281; }
        }
        
        public static int Name_Skill_0282
        {
            // The first access to any static member of eStringDownloadTable runs that type's
            // static initialization, if it has any. The same holds for the type that declares
            // `table`. An exception thrown there surfaces as TypeInitializationException on this
            // read, and on every later access to that type.
            get { return table.Name_Skill_0282; }
        }
        
        public static int Name_Skill_0283
        {
            // The getter takes no lock and adds no memory barrier. A read on one thread that races
            // with a write to the same member on another thread returns whatever the underlying
            // member read observes. Any ordering guarantee has to come from the callers or from
            // `table` itself.
            get { return table.Name_Skill_0283; }
        }
        
        public static int Name_Skill_0284
        {
            get { return table.Name_Skill_0284; }
        }
        
        public static int Name_Skill_0285
        {
            // No range rule is enforced here. Zero, negative numbers, int.MinValue and
            // int.MaxValue all pass through unchanged, so a caller that treats some value as "not
            // set" must check for it after reading.
            get { return table.Name_Skill_0285; }
        }
        
        public static int Name_Skill_0286
        {
            get { return table.Name_Skill_0286; }
        }
        
        public static int Name_Skill_0287
        {
            // Nothing here makes the values unique. Two getters, for example Name_Skill_0287 and
            // Name_Skill_0288, return equal ints whenever their members on `table` hold equal
            // values. Code that maps values back to property names must expect duplicates.
            get { return table.Name_Skill_0287; }
        }
        
        public static int Name_Skill_0288
        {
            get { return table.Name_Skill_0288; }
        }
        
        public static int Name_Skill_0289
        {
            // If the member read is an int field that was never assigned, it yields 0, the default
            // for int. From this getter that cannot be told apart from a stored zero.
            get { return table.Name_Skill_0289; }
        }
        
        public static int Name_Skill_0290
        {
            // Reading this inside a loop repeats the member read on every iteration. Putting the
            // value in a local before the loop gives one stable snapshot that no longer follows
            // changes to `table` during the loop.
            get { return table.Name_Skill_0290; }
        }
        
        public static int Name_Skill_0291
        {
            get { return table.Name_Skill_0291; }
        }
        
        public static int Name_Skill_0292
        {
            get { return table.Name_Skill_0292; }
        }
        
        public static int Name_Skill_0293
        {
            get { return table.Name_Skill_0293; }
        }
        
        public static int Name_Skill_0294
        {
            get { return table.Name_Skill_0294; }
        }
        
        public static int Name_Skill_0295
        {
            get { return table.Name_Skill_0295; }
        }
        
        public static int Name_Skill_0296
        {
            get { return table.Name_Skill_0296; }
        }
        
        public static int Name_Skill_0297
        {
            get { return table.Name_Skill_0297; }
        }
        
        public static int Name_Skill_0298
        {
            get { return table.Name_Skill_0298; }
        }
        
        public static int Name_Skill_0299
        {
            get { return table.Name_Skill_0299; }
        }
        
        /// <summary>
        /// The suffix is always four decimal digits with leading zeros, so ordinal sorting by name
        /// matches numeric order. Name_Skill_0299 and Name_Skill_0300 share the first twelve
        /// characters and first differ at the thirteenth, where '2' sorts before '3'. The digits
        /// are part of an identifier, so 0300 is never read as a number.
        /// </summary>
        public static int Name_Skill_0300
        {
            // A getter's position in its run is its suffix minus the run's first suffix. Here 300
            // − 278 = 22, so Name_Skill_0300 is the 23rd getter of the Name run.
            get { return table.Name_Skill_0300; }
        }
        
        public static int Name_Skill_0301
        {
            get { return table.Name_Skill_0301; }
        }
        
        public static int Name_Skill_0302
        {
            get { return table.Name_Skill_0302; }
        }
        
        public static int Name_Skill_0303
        {
            get { return table.Name_Skill_0303; }
        }
        
        public static int Name_Skill_0304
        {
            get { return table.Name_Skill_0304; }
        }
        
        public static int Name_Skill_0305
        {
            get { return table.Name_Skill_0305; }
        }
        
        public static int Name_Skill_0306
        {
            get { return table.Name_Skill_0306; }
        }
        
        public static int Name_Skill_0307
        {
            get { return table.Name_Skill_0307; }
        }
        
        public static int Name_Skill_0308
        {
            get { return table.Name_Skill_0308; }
        }
        
        public static int Name_Skill_0309
        {
            get { return table.Name_Skill_0309; }
        }
        
        public static int Name_Skill_0310
        {
            // Because there is no setter and this is a property rather than a variable,
            // `Name_Skill_0310++`, compound assignment, and passing it as a ref or out argument
            // all fail to compile. A caller that needs a modifiable copy must read it into a local
            // first.
            get { return table.Name_Skill_0310; }
        }
        
        public static int Name_Skill_0311
        {
            get { return table.Name_Skill_0311; }
        }
        
        public static int Name_Skill_0312
        {
            get { return table.Name_Skill_0312; }
        }
        
        public static int Name_Skill_0313
        {
            get { return table.Name_Skill_0313; }
        }
        
        public static int Name_Skill_0314
        {
            get { return table.Name_Skill_0314; }
        }
        
        public static int Name_Skill_0315
        {
            get { return table.Name_Skill_0315; }
        }
        
        public static int Name_Skill_0316
        {
            // Reflection finds these getters with
            // typeof(eStringDownloadTable).GetProperties(BindingFlags.Public |
            // BindingFlags.Static). Because they are static, PropertyInfo.GetValue takes null as
            // its target, and it returns the int boxed as object.
            get { return table.Name_Skill_0316; }
        }
        
        public static int Name_Skill_0317
        {
            get { return table.Name_Skill_0317; }
        }
        
        public static int Name_Skill_0318
        {
            // nameof(eStringDownloadTable.Name_Skill_0318) evaluates at compile time to the string
            // "Name_Skill_0318". Unlike a hand-written string literal, it stops compiling if the
            // property is renamed or removed.
            get { return table.Name_Skill_0318; }
        }
        
        public static int Name_Skill_0319
        {
            get { return table.Name_Skill_0319; }
        }
        
        public static int Name_Skill_0320
        {
            get { return table.Name_Skill_0320; }
        }
        
        public static int Name_Skill_0321
        {
            get { return table.Name_Skill_0321; }
        }
        
        public static int Name_Skill_0322
        {
            get { return table.Name_Skill_0322; }
        }
        
        public static int Name_Skill_0323
        {
            get { return table.Name_Skill_0323; }
        }
        
        public static int Name_Skill_0324
        {
            get { return table.Name_Skill_0324; }
        }
        
        public static int Name_Skill_0325
        {
            get { return table.Name_Skill_0325; }
        }
        
        /// <summary>
        /// Last getter of the Name run. The count checks out as 326 − 278 + 1 = 49.
        /// </summary>
        public static int Name_Skill_0326
        {
            // Like every getter here, this line produces no side effect of its own. Any work or
            // side effect on a read comes from the member on `table`, for example if that member
            // is itself a property with its own getter.
            get { return table.Name_Skill_0326; }
        }
        
        /// <summary>
        /// First getter of the Desc run, which restarts at 0000 and has 261 getters ending at
        /// Desc_Skill_0260. No code here ties a Desc suffix to a Name suffix. The two runs share
        /// only the four-digit suffix format and the forwarding pattern.
        /// </summary>
        public static int Desc_Skill_0000
        {
            // Under an ordinal sort of all 310 property names, every Desc_ name comes before every
            // Name_ name because 'D' sorts before 'N'. That is the reverse of the order in which
            // the runs are declared, so a listing sorted by name does not follow declaration
            // order.
            get { return table.Desc_Skill_0000; }
        }
        
        public static int Desc_Skill_0001
        {
            get { return table.Desc_Skill_0001; }
        }
        
        public static int Desc_Skill_0002
        {
            get { return table.Desc_Skill_0002; }
        }
        
        public static int Desc_Skill_0003
        {
            get { return table.Desc_Skill_0003; }
        }
        
        public static int Desc_Skill_0004
        {
            get { return table.Desc_Skill_0004; }
        }
        
        public static int Desc_Skill_0005
        {
            get { return table.Desc_Skill_0005; }
        }
        
        public static int Desc_Skill_0006
        {
            get { return table.Desc_Skill_0006; }
        }
        
        public static int Desc_Skill_0007
        {
            get { return table.Desc_Skill_0007; }
        }
        
        public static int Desc_Skill_0008
        {
            get { return table.Desc_Skill_0008; }
        }
        
        public static int Desc_Skill_0009
        {
            get { return table.Desc_Skill_0009; }
        }
        
        public static int Desc_Skill_0010
        {
            // The zero-padded format has to be exact. A name built as "Desc_Skill_" +
            // n.ToString("D4") matches for n = 10, giving Desc_Skill_0010. Unpadded formatting
            // gives Desc_Skill_10, which names nothing here.
            get { return table.Desc_Skill_0010; }
        }
        
        public static int Desc_Skill_0011
        {
            get { return table.Desc_Skill_0011; }
        }
        
        public static int Desc_Skill_0012
        {
            get { return table.Desc_Skill_0012; }
        }
        
        public static int Desc_Skill_0013
        {
            get { return table.Desc_Skill_0013; }
        }
        
        public static int Desc_Skill_0014
        {
            get { return table.Desc_Skill_0014; }
        }
        
        public static int Desc_Skill_0015
        {
            get { return table.Desc_Skill_0015; }
        }
        
        public static int Desc_Skill_0016
        {
            get { return table.Desc_Skill_0016; }
        }
        
        public static int Desc_Skill_0017
        {
            get { return table.Desc_Skill_0017; }
        }
        
        public static int Desc_Skill_0018
        {
            get { return table.Desc_Skill_0018; }
        }
        
        public static int Desc_Skill_0019
        {
            get { return table.Desc_Skill_0019; }
        }
        
        public static int Desc_Skill_0020
        {
            get { return table.Desc_Skill_0020; }
        }
        
        public static int Desc_Skill_0021
        {
            get { return table.Desc_Skill_0021; }
        }
        
        public static int Desc_Skill_0022
        {
            get { return table.Desc_Skill_0022; }
        }
        
        public static int Desc_Skill_0023
        {
            get { return table.Desc_Skill_0023; }
        }
        
        public static int Desc_Skill_0024
        {
            get { return table.Desc_Skill_0024; }
        }
        
        public static int Desc_Skill_0025
        {
            get { return table.Desc_Skill_0025; }
        }
        
        public static int Desc_Skill_0026
        {
            get { return table.Desc_Skill_0026; }
        }
        
        public static int Desc_Skill_0027
        {
            get { return table.Desc_Skill_0027; }
        }
        
        public static int Desc_Skill_0028
        {
            get { return table.Desc_Skill_0028; }
        }
        
        public static int Desc_Skill_0029
        {
            get { return table.Desc_Skill_0029; }
        }
        
        public static int Desc_Skill_0030
        {
            get { return table.Desc_Skill_0030; }
        }
        
        public static int Desc_Skill_0031
        {
            get { return table.Desc_Skill_0031; }
        }
        
        public static int Desc_Skill_0032
        {
            get { return table.Desc_Skill_0032; }
        }
        
        public static int Desc_Skill_0033
        {
            get { return table.Desc_Skill_0033; }
        }
        
        public static int Desc_Skill_0034
        {
            get { return table.Desc_Skill_0034; }
        }
        
        public static int Desc_Skill_0035
        {
            get { return table.Desc_Skill_0035; }
        }
        
        public static int Desc_Skill_0036
        {
            get { return table.Desc_Skill_0036; }
        }
        
        public static int Desc_Skill_0037
        {
            get { return table.Desc_Skill_0037; }
        }
        
        public static int Desc_Skill_0038
        {
            get { return table.Desc_Skill_0038; }
        }
        
        public static int Desc_Skill_0039
        {
            get { return table.Desc_Skill_0039; }
        }
        
        public static int Desc_Skill_0040
        {
            get { return table.Desc_Skill_0040; }
        }
        
        public static int Desc_Skill_0041
        {
            get { return table.Desc_Skill_0041; }
        }
        
        public static int Desc_Skill_0042
        {
            get { return table.Desc_Skill_0042; }
        }
        
        public static int Desc_Skill_0043
        {
            get { return table.Desc_Skill_0043; }
        }
        
        public static int Desc_Skill_0044
        {
            get { return table.Desc_Skill_0044; }
        }
        
        public static int Desc_Skill_0045
        {
            get { return table.Desc_Skill_0045; }
        }
        
        public static int Desc_Skill_0046
        {
            get { return table.Desc_Skill_0046; }
        }
        
        public static int Desc_Skill_0047
        {
            get { return table.Desc_Skill_0047; }
        }
        
        public static int Desc_Skill_0048
        {
            get { return table.Desc_Skill_0048; }
        }
        
        public static int Desc_Skill_0049
        {
            get { return table.Desc_Skill_0049; }
        }
        
        public static int Desc_Skill_0050
        {
            // A const field would be copied into each calling assembly at compile time. These
            // properties are instead resolved when they run, so callers in other assemblies get
            // the current `table` value without being recompiled, provided the property still
            // exists under the same name.
            get { return table.Desc_Skill_0050; }
        }
        
        public static int Desc_Skill_0051
        {
            get { return table.Desc_Skill_0051; }
        }
        
        public static int Desc_Skill_0052
        {
            get { return table.Desc_Skill_0052; }
        }
        
        public static int Desc_Skill_0053
        {
            get { return table.Desc_Skill_0053; }
        }
        
        public static int Desc_Skill_0054
        {
            get { return table.Desc_Skill_0054; }
        }
        
        public static int Desc_Skill_0055
        {
            get { return table.Desc_Skill_0055; }
        }
        
        public static int Desc_Skill_0056
        {
            get { return table.Desc_Skill_0056; }
        }
        
        public static int Desc_Skill_0057
        {
            get { return table.Desc_Skill_0057; }
        }
        
        public static int Desc_Skill_0058
        {
            get { return table.Desc_Skill_0058; }
        }
        
        public static int Desc_Skill_0059
        {
            get { return table.Desc_Skill_0059; }
        }
        
        public static int Desc_Skill_0060
        {
            get { return table.Desc_Skill_0060; }
        }
        
        public static int Desc_Skill_0061
        {
            get { return table.Desc_Skill_0061; }
        }
        
        public static int Desc_Skill_0062
        {
            get { return table.Desc_Skill_0062; }
        }
        
        public static int Desc_Skill_0063
        {
            get { return table.Desc_Skill_0063; }
        }
        
        public static int Desc_Skill_0064
        {
            get { return table.Desc_Skill_0064; }
        }
        
        public static int Desc_Skill_0065
        {
            get { return table.Desc_Skill_0065; }
        }
        
        public static int Desc_Skill_0066
        {
            get { return table.Desc_Skill_0066; }
        }
        
        public static int Desc_Skill_0067
        {
            get { return table.Desc_Skill_0067; }
        }
        
        public static int Desc_Skill_0068
        {
            get { return table.Desc_Skill_0068; }
        }
        
        public static int Desc_Skill_0069
        {
            get { return table.Desc_Skill_0069; }
        }
        
        public static int Desc_Skill_0070
        {
            // A lambda such as `() => eStringDownloadTable.Desc_Skill_0070` reads the value each
            // time it is invoked, not when it is created. Deferred callbacks therefore see the
            // value current at their run time.
            get { return table.Desc_Skill_0070; }
        }
        
        public static int Desc_Skill_0071
        {
            get { return table.Desc_Skill_0071; }
        }
        
        public static int Desc_Skill_0072
        {
            get { return table.Desc_Skill_0072; }
        }
        
        public static int Desc_Skill_0073
        {
            get { return table.Desc_Skill_0073; }
        }
        
        public static int Desc_Skill_0074
        {
            get { return table.Desc_Skill_0074; }
        }
        
        public static int Desc_Skill_0075
        {
            get { return table.Desc_Skill_0075; }
        }
        
        public static int Desc_Skill_0076
        {
            get { return table.Desc_Skill_0076; }
        }
        
        public static int Desc_Skill_0077
        {
            get { return table.Desc_Skill_0077; }
        }
        
        public static int Desc_Skill_0078
        {
            get { return table.Desc_Skill_0078; }
        }
        
        public static int Desc_Skill_0079
        {
            get { return table.Desc_Skill_0079; }
        }
        
        public static int Desc_Skill_0080
        {
            get { return table.Desc_Skill_0080; }
        }
        
        public static int Desc_Skill_0081
        {
            get { return table.Desc_Skill_0081; }
        }
        
        public static int Desc_Skill_0082
        {
            get { return table.Desc_Skill_0082; }
        }
        
        public static int Desc_Skill_0083
        {
            get { return table.Desc_Skill_0083; }
        }
        
        public static int Desc_Skill_0084
        {
            get { return table.Desc_Skill_0084; }
        }
        
        public static int Desc_Skill_0085
        {
            get { return table.Desc_Skill_0085; }
        }
        
        public static int Desc_Skill_0086
        {
            get { return table.Desc_Skill_0086; }
        }
        
        public static int Desc_Skill_0087
        {
            get { return table.Desc_Skill_0087; }
        }
        
        public static int Desc_Skill_0088
        {
            get { return table.Desc_Skill_0088; }
        }
        
        public static int Desc_Skill_0089
        {
            get { return table.Desc_Skill_0089; }
        }
        
        public static int Desc_Skill_0090
        {
            get { return table.Desc_Skill_0090; }
        }
        
        public static int Desc_Skill_0091
        {
            get { return table.Desc_Skill_0091; }
        }
        
        public static int Desc_Skill_0092
        {
            get { return table.Desc_Skill_0092; }
        }
        
        public static int Desc_Skill_0093
        {
            get { return table.Desc_Skill_0093; }
        }
        
        public static int Desc_Skill_0094
        {
            get { return table.Desc_Skill_0094; }
        }
        
        public static int Desc_Skill_0095
        {
            get { return table.Desc_Skill_0095; }
        }
        
        public static int Desc_Skill_0096
        {
            get { return table.Desc_Skill_0096; }
        }
        
        public static int Desc_Skill_0097
        {
            get { return table.Desc_Skill_0097; }
        }
        
        public static int Desc_Skill_0098
        {
            get { return table.Desc_Skill_0098; }
        }
        
        public static int Desc_Skill_0099
        {
            get { return table.Desc_Skill_0099; }
        }
        
        public static int Desc_Skill_0100
        {
            // A second zero-padding example: Desc_Skill_0099 and Desc_Skill_0100 first differ at
            // the thirteenth character, where '0' sorts before '1'. Ordinal order therefore still
            // matches numeric order when the run crosses from two significant digits to three.
            get { return table.Desc_Skill_0100; }
        }
        
        public static int Desc_Skill_0101
        {
            get { return table.Desc_Skill_0101; }
        }
        
        public static int Desc_Skill_0102
        {
            get { return table.Desc_Skill_0102; }
        }
        
        public static int Desc_Skill_0103
        {
            get { return table.Desc_Skill_0103; }
        }
        
        public static int Desc_Skill_0104
        {
            get { return table.Desc_Skill_0104; }
        }
        
        public static int Desc_Skill_0105
        {
            get { return table.Desc_Skill_0105; }
        }
        
        public static int Desc_Skill_0106
        {
            get { return table.Desc_Skill_0106; }
        }
        
        public static int Desc_Skill_0107
        {
            get { return table.Desc_Skill_0107; }
        }
        
        public static int Desc_Skill_0108
        {
            get { return table.Desc_Skill_0108; }
        }
        
        public static int Desc_Skill_0109
        {
            get { return table.Desc_Skill_0109; }
        }
        
        public static int Desc_Skill_0110
        {
            get { return table.Desc_Skill_0110; }
        }
        
        public static int Desc_Skill_0111
        {
            get { return table.Desc_Skill_0111; }
        }
        
        public static int Desc_Skill_0112
        {
            get { return table.Desc_Skill_0112; }
        }
        
        public static int Desc_Skill_0113
        {
            get { return table.Desc_Skill_0113; }
        }
        
        public static int Desc_Skill_0114
        {
            get { return table.Desc_Skill_0114; }
        }
        
        public static int Desc_Skill_0115
        {
            get { return table.Desc_Skill_0115; }
        }
        
        public static int Desc_Skill_0116
        {
            get { return table.Desc_Skill_0116; }
        }
        
        public static int Desc_Skill_0117
        {
            get { return table.Desc_Skill_0117; }
        }
        
        public static int Desc_Skill_0118
        {
            get { return table.Desc_Skill_0118; }
        }
        
        public static int Desc_Skill_0119
        {
            get { return table.Desc_Skill_0119; }
        }
        
        public static int Desc_Skill_0120
        {
            get { return table.Desc_Skill_0120; }
        }
        
        public static int Desc_Skill_0121
        {
            get { return table.Desc_Skill_0121; }
        }
        
        public static int Desc_Skill_0122
        {
            get { return table.Desc_Skill_0122; }
        }
        
        public static int Desc_Skill_0123
        {
            get { return table.Desc_Skill_0123; }
        }
        
        public static int Desc_Skill_0124
        {
            get { return table.Desc_Skill_0124; }
        }
        
        public static int Desc_Skill_0125
        {
            get { return table.Desc_Skill_0125; }
        }
        
        public static int Desc_Skill_0126
        {
            get { return table.Desc_Skill_0126; }
        }
        
        public static int Desc_Skill_0127
        {
            get { return table.Desc_Skill_0127; }
        }
        
        public static int Desc_Skill_0128
        {
            get { return table.Desc_Skill_0128; }
        }
        
        public static int Desc_Skill_0129
        {
            get { return table.Desc_Skill_0129; }
        }
        
        public static int Desc_Skill_0130
        {
            // Removing a getter from either run breaks the build of every caller that names it
            // directly. Callers that reach it only through reflection or a built string instead
            // fail at run time, with a null PropertyInfo.
            get { return table.Desc_Skill_0130; }
        }
        
        public static int Desc_Skill_0131
        {
            get { return table.Desc_Skill_0131; }
        }
        
        public static int Desc_Skill_0132
        {
            get { return table.Desc_Skill_0132; }
        }
        
        public static int Desc_Skill_0133
        {
            get { return table.Desc_Skill_0133; }
        }
        
        public static int Desc_Skill_0134
        {
            get { return table.Desc_Skill_0134; }
        }
        
        public static int Desc_Skill_0135
        {
            get { return table.Desc_Skill_0135; }
        }
        
        public static int Desc_Skill_0136
        {
            get { return table.Desc_Skill_0136; }
        }
        
        public static int Desc_Skill_0137
        {
            get { return table.Desc_Skill_0137; }
        }
        
        public static int Desc_Skill_0138
        {
            get { return table.Desc_Skill_0138; }
        }
        
        public static int Desc_Skill_0139
        {
            get { return table.Desc_Skill_0139; }
        }
        
        public static int Desc_Skill_0140
        {
            get { return table.Desc_Skill_0140; }
        }
        
        public static int Desc_Skill_0141
        {
            get { return table.Desc_Skill_0141; }
        }
        
        public static int Desc_Skill_0142
        {
            get { return table.Desc_Skill_0142; }
        }
        
        public static int Desc_Skill_0143
        {
            get { return table.Desc_Skill_0143; }
        }
        
        public static int Desc_Skill_0144
        {
            get { return table.Desc_Skill_0144; }
        }
        
        public static int Desc_Skill_0145
        {
            get { return table.Desc_Skill_0145; }
        }
        
        public static int Desc_Skill_0146
        {
            get { return table.Desc_Skill_0146; }
        }
        
        public static int Desc_Skill_0147
        {
            get { return table.Desc_Skill_0147; }
        }
        
        public static int Desc_Skill_0148
        {
            get { return table.Desc_Skill_0148; }
        }
        
        public static int Desc_Skill_0149
        {
            get { return table.Desc_Skill_0149; }
        }
        
        public static int Desc_Skill_0150
        {
            // Debugger watch and locals windows evaluate a static property by running its getter.
            // Inspecting Desc_Skill_0150 while stepping therefore also performs the member read on
            // `table`, including any work that read does.
            get { return table.Desc_Skill_0150; }
        }
        
        public static int Desc_Skill_0151
        {
            get { return table.Desc_Skill_0151; }
        }
        
        public static int Desc_Skill_0152
        {
            get { return table.Desc_Skill_0152; }
        }
        
        public static int Desc_Skill_0153
        {
            get { return table.Desc_Skill_0153; }
        }
        
        public static int Desc_Skill_0154
        {
            get { return table.Desc_Skill_0154; }
        }
        
        public static int Desc_Skill_0155
        {
            get { return table.Desc_Skill_0155; }
        }
        
        public static int Desc_Skill_0156
        {
            get { return table.Desc_Skill_0156; }
        }
        
        public static int Desc_Skill_0157
        {
            get { return table.Desc_Skill_0157; }
        }
        
        public static int Desc_Skill_0158
        {
            get { return table.Desc_Skill_0158; }
        }
        
        public static int Desc_Skill_0159
        {
            get { return table.Desc_Skill_0159; }
        }
        
        public static int Desc_Skill_0160
        {
            get { return table.Desc_Skill_0160; }
        }
        
        public static int Desc_Skill_0161
        {
            get { return table.Desc_Skill_0161; }
        }
        
        public static int Desc_Skill_0162
        {
            get { return table.Desc_Skill_0162; }
        }
        
        public static int Desc_Skill_0163
        {
            get { return table.Desc_Skill_0163; }
        }
        
        public static int Desc_Skill_0164
        {
            get { return table.Desc_Skill_0164; }
        }
        
        public static int Desc_Skill_0165
        {
            get { return table.Desc_Skill_0165; }
        }
        
        public static int Desc_Skill_0166
        {
            get { return table.Desc_Skill_0166; }
        }
        
        public static int Desc_Skill_0167
        {
            get { return table.Desc_Skill_0167; }
        }
        
        public static int Desc_Skill_0168
        {
            get { return table.Desc_Skill_0168; }
        }
        
        public static int Desc_Skill_0169
        {
            get { return table.Desc_Skill_0169; }
        }
        
        public static int Desc_Skill_0170
        {
            get { return table.Desc_Skill_0170; }
        }
        
        public static int Desc_Skill_0171
        {
            get { return table.Desc_Skill_0171; }
        }
        
        public static int Desc_Skill_0172
        {
            get { return table.Desc_Skill_0172; }
        }
        
        public static int Desc_Skill_0173
        {
            get { return table.Desc_Skill_0173; }
        }
        
        public static int Desc_Skill_0174
        {
            get { return table.Desc_Skill_0174; }
        }
        
        public static int Desc_Skill_0175
        {
            get { return table.Desc_Skill_0175; }
        }
        
        public static int Desc_Skill_0176
        {
            get { return table.Desc_Skill_0176; }
        }
        
        public static int Desc_Skill_0177
        {
            get { return table.Desc_Skill_0177; }
        }
        
        public static int Desc_Skill_0178
        {
            get { return table.Desc_Skill_0178; }
        }
        
        public static int Desc_Skill_0179
        {
            get { return table.Desc_Skill_0179; }
        }
        
        public static int Desc_Skill_0180
        {
            get { return table.Desc_Skill_0180; }
        }
        
        public static int Desc_Skill_0181
        {
            get { return table.Desc_Skill_0181; }
        }
        
        public static int Desc_Skill_0182
        {
            get { return table.Desc_Skill_0182; }
        }
        
        public static int Desc_Skill_0183
        {
            get { return table.Desc_Skill_0183; }
        }
        
        public static int Desc_Skill_0184
        {
            get { return table.Desc_Skill_0184; }
        }
        
        public static int Desc_Skill_0185
        {
            get { return table.Desc_Skill_0185; }
        }
        
        public static int Desc_Skill_0186
        {
            get { return table.Desc_Skill_0186; }
        }
        
        public static int Desc_Skill_0187
        {
            get { return table.Desc_Skill_0187; }
        }
        
        public static int Desc_Skill_0188
        {
            get { return table.Desc_Skill_0188; }
        }
        
        public static int Desc_Skill_0189
        {
            get { return table.Desc_Skill_0189; }
        }
        
        public static int Desc_Skill_0190
        {
            get { return table.Desc_Skill_0190; }
        }
        
        public static int Desc_Skill_0191
        {
            get { return table.Desc_Skill_0191; }
        }
        
        public static int Desc_Skill_0192
        {
            get { return table.Desc_Skill_0192; }
        }
        
        public static int Desc_Skill_0193
        {
            get { return table.Desc_Skill_0193; }
        }
        
        public static int Desc_Skill_0194
        {
            get { return table.Desc_Skill_0194; }
        }
        
        public static int Desc_Skill_0195
        {
            get { return table.Desc_Skill_0195; }
        }
        
        public static int Desc_Skill_0196
        {
            get { return table.Desc_Skill_0196; }
        }
        
        public static int Desc_Skill_0197
        {
            get { return table.Desc_Skill_0197; }
        }
        
        public static int Desc_Skill_0198
        {
            get { return table.Desc_Skill_0198; }
        }
        
        public static int Desc_Skill_0199
        {
            get { return table.Desc_Skill_0199; }
        }
        
        public static int Desc_Skill_0200
        {
            // Desc_Skill_0200 is at position 200 − 0 = 200 in its run, so it is the 201st Desc
            // getter. Because the Desc run starts at zero, the suffix equals the zero-based
            // position.
            get { return table.Desc_Skill_0200; }
        }
        
        public static int Desc_Skill_0201
        {
            get { return table.Desc_Skill_0201; }
        }
        
        public static int Desc_Skill_0202
        {
            get { return table.Desc_Skill_0202; }
        }
        
        public static int Desc_Skill_0203
        {
            get { return table.Desc_Skill_0203; }
        }
        
        public static int Desc_Skill_0204
        {
            get { return table.Desc_Skill_0204; }
        }
        
        public static int Desc_Skill_0205
        {
            get { return table.Desc_Skill_0205; }
        }
        
        public static int Desc_Skill_0206
        {
            get { return table.Desc_Skill_0206; }
        }
        
        public static int Desc_Skill_0207
        {
            get { return table.Desc_Skill_0207; }
        }
        
        public static int Desc_Skill_0208
        {
            get { return table.Desc_Skill_0208; }
        }
        
        public static int Desc_Skill_0209
        {
            get { return table.Desc_Skill_0209; }
        }
        
        public static int Desc_Skill_0210
        {
            get { return table.Desc_Skill_0210; }
        }
        
        public static int Desc_Skill_0211
        {
            get { return table.Desc_Skill_0211; }
        }
        
        public static int Desc_Skill_0212
        {
            get { return table.Desc_Skill_0212; }
        }
        
        public static int Desc_Skill_0213
        {
            get { return table.Desc_Skill_0213; }
        }
        
        public static int Desc_Skill_0214
        {
            get { return table.Desc_Skill_0214; }
        }
        
        public static int Desc_Skill_0215
        {
            get { return table.Desc_Skill_0215; }
        }
        
        public static int Desc_Skill_0216
        {
            get { return table.Desc_Skill_0216; }
        }
        
        public static int Desc_Skill_0217
        {
            get { return table.Desc_Skill_0217; }
        }
        
        public static int Desc_Skill_0218
        {
            get { return table.Desc_Skill_0218; }
        }
        
        public static int Desc_Skill_0219
        {
            get { return table.Desc_Skill_0219; }
        }
        
        public static int Desc_Skill_0220
        {
            get { return table.Desc_Skill_0220; }
        }
        
        public static int Desc_Skill_0221
        {
            get { return table.Desc_Skill_0221; }
        }
        
        public static int Desc_Skill_0222
        {
            get { return table.Desc_Skill_0222; }
        }
        
        public static int Desc_Skill_0223
        {
            get { return table.Desc_Skill_0223; }
        }
        
        public static int Desc_Skill_0224
        {
            get { return table.Desc_Skill_0224; }
        }
        
        public static int Desc_Skill_0225
        {
            get { return table.Desc_Skill_0225; }
        }
        
        public static int Desc_Skill_0226
        {
            get { return table.Desc_Skill_0226; }
        }
        
        public static int Desc_Skill_0227
        {
            get { return table.Desc_Skill_0227; }
        }
        
        public static int Desc_Skill_0228
        {
            get { return table.Desc_Skill_0228; }
        }
        
        public static int Desc_Skill_0229
        {
            get { return table.Desc_Skill_0229; }
        }
        
        public static int Desc_Skill_0230
        {
            // The returned value is an int with no unit or meaning applied here. Arithmetic a
            // caller does on it, such as adding an offset, follows the caller's checked or
            // unchecked context, so overflow either wraps or throws there, not in this getter.
            get { return table.Desc_Skill_0230; }
        }
        
        public static int Desc_Skill_0231
        {
            get { return table.Desc_Skill_0231; }
        }
        
        public static int Desc_Skill_0232
        {
            get { return table.Desc_Skill_0232; }
        }
        
        public static int Desc_Skill_0233
        {
            get { return table.Desc_Skill_0233; }
        }
        
        public static int Desc_Skill_0234
        {
            get { return table.Desc_Skill_0234; }
        }
        
        public static int Desc_Skill_0235
        {
            get { return table.Desc_Skill_0235; }
        }
        
        public static int Desc_Skill_0236
        {
            get { return table.Desc_Skill_0236; }
        }
        
        public static int Desc_Skill_0237
        {
            get { return table.Desc_Skill_0237; }
        }
        
        public static int Desc_Skill_0238
        {
            get { return table.Desc_Skill_0238; }
        }
        
        public static int Desc_Skill_0239
        {
            get { return table.Desc_Skill_0239; }
        }
        
        public static int Desc_Skill_0240
        {
            get { return table.Desc_Skill_0240; }
        }
        
        public static int Desc_Skill_0241
        {
            get { return table.Desc_Skill_0241; }
        }
        
        public static int Desc_Skill_0242
        {
            get { return table.Desc_Skill_0242; }
        }
        
        public static int Desc_Skill_0243
        {
            get { return table.Desc_Skill_0243; }
        }
        
        public static int Desc_Skill_0244
        {
            get { return table.Desc_Skill_0244; }
        }
        
        public static int Desc_Skill_0245
        {
            get { return table.Desc_Skill_0245; }
        }
        
        public static int Desc_Skill_0246
        {
            get { return table.Desc_Skill_0246; }
        }
        
        public static int Desc_Skill_0247
        {
            get { return table.Desc_Skill_0247; }
        }
        
        public static int Desc_Skill_0248
        {
            get { return table.Desc_Skill_0248; }
        }
        
        public static int Desc_Skill_0249
        {
            get { return table.Desc_Skill_0249; }
        }
        
        public static int Desc_Skill_0250
        {
            // Each getter in the Desc run follows the same one-line pattern as the Name run. A
            // change to how one value is obtained has to be repeated in each getter that should
            // change, because the getters share no helper.
            get { return table.Desc_Skill_0250; }
        }
        
        public static int Desc_Skill_0251
        {
            get { return table.Desc_Skill_0251; }
        }
        
        public static int Desc_Skill_0252
        {
            get { return table.Desc_Skill_0252; }
        }
        
        public static int Desc_Skill_0253
        {
            get { return table.Desc_Skill_0253; }
        }
        
        public static int Desc_Skill_0254
        {
            get { return table.Desc_Skill_0254; }
        }
        
        public static int Desc_Skill_0255
        {
            get { return table.Desc_Skill_0255; }
        }
        
        public static int Desc_Skill_0256
        {
            get { return table.Desc_Skill_0256; }
        }
        
        public static int Desc_Skill_0257
        {
            get { return table.Desc_Skill_0257; }
        }
        
        public static int Desc_Skill_0258
        {
            get { return table.Desc_Skill_0258; }
        }
        
        public static int Desc_Skill_0259
        {
            get { return table.Desc_Skill_0259; }
        }
        
        /// <summary>
        /// Last getter of the Desc run. The count checks out as 260 − 0 + 1 = 261, and with the 49
        /// Name getters that makes the 310 properties declared in this class body.
        /// </summary>
        public static int Desc_Skill_0260
        {
            // As in every other getter, the member on `table` is read afresh on each call and
            // returned unchanged, with no default substituted and no exception caught.
            get { return table.Desc_Skill_0260; }
        }
    }
}
