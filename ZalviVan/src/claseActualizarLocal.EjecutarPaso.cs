/*
 * Turns a text key into one call to a parameterless Guardar step of this partial class and hands
 * that step's boolean back as the result. ActualizarLocal is the single entry point here. It
 * compares the key with a fixed list of string labels, runs the matching step, and returns false
 * when no label matches. Most keys run one GuardarSql method. Four keys first run a Jalmenia or
 * Speculum step and allow the Sql step only when that one returned true. The method itself keeps
 * no state and catches nothing, so each result depends only on the key and on what the called
 * steps return or throw.
 */
using MySql.Data.MySqlClient;
using System.Security.Cryptography;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace ZalviVan
{
    public partial class claseActualizarLocal
    {
        /// <summary>
        /// Selects and runs the step for fechav. It returns true only when the step it ran reported
        /// true, and for a guarded key only when both of its calls did. Each Sql step is named
        /// after its key, with a GuardarSql prefix and the hyphen turned into an underscore. For
        /// example, "6-09012024v5" runs GuardarSql6_09012024v5 and "7-04012025a" runs
        /// GuardarSql7_04012025a. The underscore form exists only in method names, so passing
        /// "6_09012024v5" matches no label and returns false without calling any step.
        /// </summary>
        public bool ActualizarLocal(string fechav)
        {
            // Starts false so that every path that calls no Sql step reports failure. That covers
            // a null or empty argument, a key with no label, and a guarded key whose prerequisite
            // returned false. Each matched plain case overwrites this value with its step's
            // result, so the initial false survives only when nothing assigns it. If a step
            // throws, the assignment never happens and the exception leaves the method before any
            // value is returned.
            bool GuardoCorrectamente = false;

            // The switch compares whole strings by ordinal, case-sensitive equality, so culture
            // settings play no part and near misses fall through. "5-04122023V1" with a capital V,
            // "06-09012024" with an extra leading zero, or a key carrying a trailing space or line
            // break all match no label. A null argument is not an error here; it simply matches
            // nothing. There is no default branch, and at most one case runs per call.
            switch (fechav)
            {
                // The leading-3 keys open the list. Like most cases, this one makes one call and
                // passes its result back unchanged. A true result here says only that
                // GuardarSql3_16122021 itself returned true. Nothing in this method checks what
                // that step did, or whether any other key was run before it.
                case "3-16122021":
                    GuardoCorrectamente = GuardarSql3_16122021();
                    // Each case ends with break. C# rejects a non-empty case that falls into the
                    // next one, so removing a break would not chain two steps together; it would
                    // stop the build instead. Chaining steps for one key has to be written out
                    // explicitly, as the guarded cases further down do.
                    break;
                case "3-27122021":
                    GuardoCorrectamente = GuardarSql3_27122021();
                    break;
                case "3-30122021":
                    GuardoCorrectamente = GuardarSql3_30122021();
                    break;
                // The leading-4 keys start here and continue to "4-27122022". Passing "4-02012022"
                // runs its one step and returns that step's value. The steps for "3-30122021"
                // before it and "4-09012022" after it are not called, because this method runs
                // only the step for the exact key it receives and does not run neighbouring keys.
                case "4-02012022":
                    GuardoCorrectamente = GuardarSql4_02012022();
                    break;
                case "4-09012022":
                    GuardoCorrectamente = GuardarSql4_09012022();
                    break;
                case "4-24012022":
                    GuardoCorrectamente = GuardarSql4_24012022();
                    break;
                case "4-31012022":
                    GuardoCorrectamente = GuardarSql4_31012022();
                    break;
                case "4-06022022":
                    GuardoCorrectamente = GuardarSql4_06022022();
                    break;
                // First guarded key. GuardarSpeculum4_10022022 is called first, and
                // GuardarSql4_10022022 runs only when it returns true. When the Speculum step
                // returns false, GuardoCorrectamente keeps its initial false. The caller then gets
                // false and cannot tell from the result alone that the Sql step was never
                // attempted. If the Speculum step succeeds and the Sql step then fails, this
                // method does nothing to undo the first call. The caller sees false either way.
                case "4-10022022":
                    if (GuardarSpeculum4_10022022())
                    {
                         // Reached only after the Speculum step returned true. Its result then
                         // replaces the initial false, so for this key true means both calls
                         // succeeded. Calling the two in the opposite order would let the Sql step
                         // run before its prerequisite had been shown to succeed.
                         GuardoCorrectamente = GuardarSql4_10022022();
                    }
                    break;
                // Plain cases resume after the guarded one, so no prerequisite runs for
                // "4-15022022" even though the key before it needed one. Whether a key is guarded
                // is decided only by how its own case is written. Turning a plain key into a
                // guarded one means rewriting its case the way "4-10022022" is written.
                case "4-15022022":
                    GuardoCorrectamente = GuardarSql4_15022022();
                    break;
                case "4-22022022":
                    GuardoCorrectamente = GuardarSql4_22022022();
                    break;
                case "4-23022022":
                    GuardoCorrectamente = GuardarSql4_23022022();
                    break;
                // Only this label calls GuardarSql4_08032022. A maintainer changing what
                // "4-08032022" does therefore needs to touch only this case or that method, and no
                // other key in the switch reaches the same step.
                case "4-08032022":
                    GuardoCorrectamente = GuardarSql4_08032022();
                    break;
                case "4-30032022":
                    GuardoCorrectamente = GuardarSql4_30032022();
                    break;
                case "4-05042022":
                    GuardoCorrectamente = GuardarSql4_05042022();
                    break;
                // Keys are not checked for gaps or sequence. A key that falls between two listed
                // ones, for example "4-12042022", has no label and returns false without touching
                // any step. Only keys written out as labels can reach a step through this method,
                // since nothing here derives a step from the key's digits.
                case "4-11042022":
                    GuardoCorrectamente = GuardarSql4_11042022();
                    break;
                case "4-18042022":
                    GuardoCorrectamente = GuardarSql4_18042022();
                    break;
                case "4-20042022":
                    GuardoCorrectamente = GuardarSql4_20042022();
                    break;
                case "4-26042022":
                    GuardoCorrectamente = GuardarSql4_26042022();
                    break;
                case "4-13062022":
                    GuardoCorrectamente = GuardarSql4_13062022();
                    break;
                case "4-30062022":
                    GuardoCorrectamente = GuardarSql4_30062022();
                    break;
                // This plain key sits just before a guarded one. Its step is not a prerequisite of
                // "4-16072022", whose only precondition in this method is its own Jalmenia call.
                case "4-15072022":
                    GuardoCorrectamente = GuardarSql4_15072022();
                    break;
                // Same guarded pattern, with GuardarJalmenia4_16072022 as the prerequisite.
                // GuardarSql4_16072022 is skipped when the prerequisite returns false, and the
                // method then reports false.
                case "4-16072022":
                    // The prerequisite's boolean goes straight into the if condition and is not
                    // stored. On the failing branch GuardoCorrectamente therefore stays at its
                    // initial false rather than being set from the Jalmenia call.
                    if (GuardarJalmenia4_16072022())
                    { 
                        GuardoCorrectamente = GuardarSql4_16072022();
                    }
                    break;
                // After the second guarded key, the list returns to single-call cases for the rest
                // of the leading-4 group. Within this method, Jalmenia and Speculum methods are
                // called only from the four guarded keys. These plain keys get no prerequisite
                // step here.
                case "4-21082022":
                    GuardoCorrectamente = GuardarSql4_21082022();
                    break;
                case "4-29082022":
                    GuardoCorrectamente = GuardarSql4_29082022();
                    break;
                case "4-01092022":
                    GuardoCorrectamente = GuardarSql4_01092022();
                    break;
                // Calling the same key twice runs its step twice. This method keeps no record of
                // which keys have already run, so any protection against repeating a step must
                // live in the step itself or in whatever calls this method.
                case "4-07112022":
                    GuardoCorrectamente = GuardarSql4_07112022();
                    break;
                case "4-08112022":
                    GuardoCorrectamente = GuardarSql4_08112022();
                    break;
                case "4-05122022":
                    GuardoCorrectamente = GuardarSql4_05122022();
                    break;
                case "4-09122022":
                    GuardoCorrectamente = GuardarSql4_09122022();
                    break;
                case "4-16122022":
                    GuardoCorrectamente = GuardarSql4_16122022();
                    break;
                case "4-25122022":
                    GuardoCorrectamente = GuardarSql4_25122022();
                    break;
                case "4-27122022":
                    GuardoCorrectamente = GuardarSql4_27122022();
                    break;
                // The leading-5 keys begin here. This group mixes plain keys with the long
                // suffixed run built on "5-04122023". The plain keys before and after that run
                // behave the same as those in earlier groups.
                case "5-01012023":
                    GuardoCorrectamente = GuardarSql5_01012023();
                    break;
                case "5-12022023":
                    GuardoCorrectamente = GuardarSql5_12022023();
                    break;
                case "5-13022023":
                    GuardoCorrectamente = GuardarSql5_13022023();
                    break;
                case "5-19022023":
                    GuardoCorrectamente = GuardarSql5_19022023();
                    break;
                // Keys that differ by one digit, such as "5-13032023" and "5-14032023", are
                // separate labels with separate steps. A one-digit slip in the argument selects
                // the wrong step if the mistyped key also exists, or returns false if it does not.
                case "5-13032023":
                    GuardoCorrectamente = GuardarSql5_13032023();
                    break;
                case "5-14032023":
                    GuardoCorrectamente = GuardarSql5_14032023();
                    break;
                case "5-17032023":
                    GuardoCorrectamente = GuardarSql5_17032023();
                    break;
                // If GuardarSql5_10042023, or any other step, throws, the assignment after this
                // label never completes and the break is not reached. The exception passes out of
                // ActualizarLocal because nothing here catches it, so the caller gets no boolean
                // at all rather than false.
                case "5-10042023":
                    GuardoCorrectamente = GuardarSql5_10042023();
                    break;
                case "5-30042023":
                    GuardoCorrectamente = GuardarSql5_30042023();
                    break;
                case "5-11052023":
                    GuardoCorrectamente = GuardarSql5_11052023();
                    break;
                case "5-04072023":
                    GuardoCorrectamente = GuardarSql5_04072023();
                    break;
                case "5-05072023":
                    GuardoCorrectamente = GuardarSql5_05072023();
                    break;
                case "5-24072023":
                    GuardoCorrectamente = GuardarSql5_24072023();
                    break;
                case "5-11082023":
                    GuardoCorrectamente = GuardarSql5_11082023();
                    break;
                case "5-03092023":
                    GuardoCorrectamente = GuardarSql5_03092023();
                    break;
                case "5-19102023":
                    GuardoCorrectamente = GuardarSql5_19102023();
                    break;
                case "5-23102023":
                    GuardoCorrectamente = GuardarSql5_23102023();
                    break;
                case "5-30102023":
                    GuardoCorrectamente = GuardarSql5_30102023();
                    break;
                case "5-05112023":
                    GuardoCorrectamente = GuardarSql5_05112023();
                    break;
                case "5-06112023":
                    GuardoCorrectamente = GuardarSql5_06112023();
                    break;
                case "5-12112023":
                    GuardoCorrectamente = GuardarSql5_12112023();
                    break;
                case "5-19112023":
                    GuardoCorrectamente = GuardarSql5_19112023();
                    break;
                case "5-23112023":
                    GuardoCorrectamente = GuardarSql5_23112023();
                    break;
                // The bare "5-04122023" is a key of its own and runs only GuardarSql5_04122023. It
                // does not also run the suffixed steps listed after it. Reaching
                // GuardarSql5_04122023v1 takes a separate call with "5-04122023v1", and likewise
                // for each later suffix.
                case "5-04122023":
                    GuardoCorrectamente = GuardarSql5_04122023();
                    break;
                // First of the suffixed labels for this base key. They run from v1 to v67 with no
                // gaps and no v0. Because matching is on the whole string, "5-04122023v1" does not
                // match "5-04122023v10" or "5-04122023v1 " with a trailing space, and no prefix of
                // a key selects a case.
                case "5-04122023v1":
                    GuardoCorrectamente = GuardarSql5_04122023v1();
                    break;
                case "5-04122023v2":
                    GuardoCorrectamente = GuardarSql5_04122023v2();
                    break;
                case "5-04122023v3":
                    GuardoCorrectamente = GuardarSql5_04122023v3();
                    break;
                case "5-04122023v4":
                    GuardoCorrectamente = GuardarSql5_04122023v4();
                    break;
                case "5-04122023v5":
                    GuardoCorrectamente = GuardarSql5_04122023v5();
                    break;
                case "5-04122023v6":
                    GuardoCorrectamente = GuardarSql5_04122023v6();
                    break;
                case "5-04122023v7":
                    GuardoCorrectamente = GuardarSql5_04122023v7();
                    break;
                case "5-04122023v8":
                    GuardoCorrectamente = GuardarSql5_04122023v8();
                    break;
                case "5-04122023v9":
                    GuardoCorrectamente = GuardarSql5_04122023v9();
                    break;
                // Two-digit suffixes start at v10. The suffix is compared as text, not as a
                // number, so "5-04122023v010" matches no label even though its digits would read
                // as ten.
                case "5-04122023v10":
                    GuardoCorrectamente = GuardarSql5_04122023v10();
                    break;
                case "5-04122023v11":
                    GuardoCorrectamente = GuardarSql5_04122023v11();
                    break;
                case "5-04122023v12":
                    GuardoCorrectamente = GuardarSql5_04122023v12();
                    break;
                case "5-04122023v13":
                    GuardoCorrectamente = GuardarSql5_04122023v13();
                    break;
                case "5-04122023v14":
                    GuardoCorrectamente = GuardarSql5_04122023v14();
                    break;
                case "5-04122023v15":
                    GuardoCorrectamente = GuardarSql5_04122023v15();
                    break;
                case "5-04122023v16":
                    GuardoCorrectamente = GuardarSql5_04122023v16();
                    break;
                case "5-04122023v17":
                    GuardoCorrectamente = GuardarSql5_04122023v17();
                    break;
                case "5-04122023v18":
                    GuardoCorrectamente = GuardarSql5_04122023v18();
                    break;
                case "5-04122023v19":
                    GuardoCorrectamente = GuardarSql5_04122023v19();
                    break;
                case "5-04122023v20":
                    GuardoCorrectamente = GuardarSql5_04122023v20();
                    break;
                case "5-04122023v21":
                    GuardoCorrectamente = GuardarSql5_04122023v21();
                    break;
                case "5-04122023v22":
                    GuardoCorrectamente = GuardarSql5_04122023v22();
                    break;
                // Labels and method names are written separately, so one can change without the
                // other. A case reading "5-04122023v23" that called GuardarSql5_04122023v32 would
                // compile, as long as both methods exist, and would silently run the wrong step.
                // In the cases as written, each label and its method name agree character for
                // character apart from the hyphen.
                case "5-04122023v23":
                    GuardoCorrectamente = GuardarSql5_04122023v23();
                    break;
                case "5-04122023v24":
                    GuardoCorrectamente = GuardarSql5_04122023v24();
                    break;
                case "5-04122023v25":
                    GuardoCorrectamente = GuardarSql5_04122023v25();
                    break;
                case "5-04122023v26":
                    GuardoCorrectamente = GuardarSql5_04122023v26();
                    break;
                case "5-04122023v27":
                    GuardoCorrectamente = GuardarSql5_04122023v27();
                    break;
                case "5-04122023v28":
                    GuardoCorrectamente = GuardarSql5_04122023v28();
                    break;
                case "5-04122023v29":
                    GuardoCorrectamente = GuardarSql5_04122023v29();
                    break;
                case "5-04122023v30":
                    GuardoCorrectamente = GuardarSql5_04122023v30();
                    break;
                case "5-04122023v31":
                    GuardoCorrectamente = GuardarSql5_04122023v31();
                    break;
                case "5-04122023v32":
                    GuardoCorrectamente = GuardarSql5_04122023v32();
                    break;
                case "5-04122023v33":
                    GuardoCorrectamente = GuardarSql5_04122023v33();
                    break;
                case "5-04122023v34":
                    GuardoCorrectamente = GuardarSql5_04122023v34();
                    break;
                // The middle of the run works like the rest: "5-04122023v35" runs exactly its own
                // step and nothing before or after it. Running v1 to v67 in order takes 67
                // separate calls to this method, one per key, each returning its own result.
                case "5-04122023v35":
                    GuardoCorrectamente = GuardarSql5_04122023v35();
                    break;
                case "5-04122023v36":
                    GuardoCorrectamente = GuardarSql5_04122023v36();
                    break;
                case "5-04122023v37":
                    GuardoCorrectamente = GuardarSql5_04122023v37();
                    break;
                case "5-04122023v38":
                    GuardoCorrectamente = GuardarSql5_04122023v38();
                    break;
                case "5-04122023v39":
                    GuardoCorrectamente = GuardarSql5_04122023v39();
                    break;
                // Steps in this run are reached only through these literal labels. This method
                // builds no method names from the key at run time, so renaming a step means
                // renaming it in its case as well.
                case "5-04122023v40":
                    GuardoCorrectamente = GuardarSql5_04122023v40();
                    break;
                case "5-04122023v41":
                    GuardoCorrectamente = GuardarSql5_04122023v41();
                    break;
                case "5-04122023v42":
                    GuardoCorrectamente = GuardarSql5_04122023v42();
                    break;
                case "5-04122023v43":
                    GuardoCorrectamente = GuardarSql5_04122023v43();
                    break;
                case "5-04122023v44":
                    GuardoCorrectamente = GuardarSql5_04122023v44();
                    break;
                case "5-04122023v45":
                    GuardoCorrectamente = GuardarSql5_04122023v45();
                    break;
                case "5-04122023v46":
                    GuardoCorrectamente = GuardarSql5_04122023v46();
                    break;
                case "5-04122023v47":
                    GuardoCorrectamente = GuardarSql5_04122023v47();
                    break;
                case "5-04122023v48":
                    GuardoCorrectamente = GuardarSql5_04122023v48();
                    break;
                case "5-04122023v49":
                    GuardoCorrectamente = GuardarSql5_04122023v49();
                    break;
                case "5-04122023v50":
                    GuardoCorrectamente = GuardarSql5_04122023v50();
                    break;
                case "5-04122023v51":
                    GuardoCorrectamente = GuardarSql5_04122023v51();
                    break;
                case "5-04122023v52":
                    GuardoCorrectamente = GuardarSql5_04122023v52();
                    break;
                case "5-04122023v53":
                    GuardoCorrectamente = GuardarSql5_04122023v53();
                    break;
                case "5-04122023v54":
                    GuardoCorrectamente = GuardarSql5_04122023v54();
                    break;
                case "5-04122023v55":
                    GuardoCorrectamente = GuardarSql5_04122023v55();
                    break;
                case "5-04122023v56":
                    GuardoCorrectamente = GuardarSql5_04122023v56();
                    break;
                case "5-04122023v57":
                    GuardoCorrectamente = GuardarSql5_04122023v57();
                    break;
                case "5-04122023v58":
                    GuardoCorrectamente = GuardarSql5_04122023v58();
                    break;
                case "5-04122023v59":
                    GuardoCorrectamente = GuardarSql5_04122023v59();
                    break;
                case "5-04122023v60":
                    GuardoCorrectamente = GuardarSql5_04122023v60();
                    break;
                case "5-04122023v61":
                    GuardoCorrectamente = GuardarSql5_04122023v61();
                    break;
                case "5-04122023v62":
                    GuardoCorrectamente = GuardarSql5_04122023v62();
                    break;
                case "5-04122023v63":
                    GuardoCorrectamente = GuardarSql5_04122023v63();
                    break;
                case "5-04122023v64":
                    GuardoCorrectamente = GuardarSql5_04122023v64();
                    break;
                case "5-04122023v65":
                    GuardoCorrectamente = GuardarSql5_04122023v65();
                    break;
                case "5-04122023v66":
                    GuardoCorrectamente = GuardarSql5_04122023v66();
                    break;
                // Last label of the run, so "5-04122023v68" has no case and returns false. Adding
                // such a key needs both a label here and a GuardarSql5_04122023v68 method. A case
                // naming a method that does not exist fails to compile, and a method with no case
                // is never reached from this switch.
                case "5-04122023v67":
                    GuardoCorrectamente = GuardarSql5_04122023v67();
                    break;
                // Plain keys resume after the run. Where a case sits in the list has no effect on
                // matching; only its string decides when it runs. New keys can therefore be added
                // at any position without changing how existing keys resolve.
                case "5-06122023":
                    GuardoCorrectamente = GuardarSql5_06122023();
                    break;
                case "5-31122023":
                    GuardoCorrectamente = GuardarSql5_31122023();
                    break;
                // The leading-6 keys start with the longest suffixed run in the switch: the bare
                // "6-09012024" plus v1 through v90, 91 labels in all. As with the earlier run, the
                // bare key runs only its own step.
                case "6-09012024":
                    GuardoCorrectamente = GuardarSql6_09012024();
                    break;
                // Suffixes for this base key run from v1 to v90 without gaps. Each label is
                // compared as a whole, so "6-09012024v9" and "6-09012024v90" are distinct and
                // neither is chosen in place of the other.
                case "6-09012024v1":
                    GuardoCorrectamente = GuardarSql6_09012024v1();
                    break;
                case "6-09012024v2":
                    GuardoCorrectamente = GuardarSql6_09012024v2();
                    break;
                case "6-09012024v3":
                    GuardoCorrectamente = GuardarSql6_09012024v3();
                    break;
                case "6-09012024v4":
                    GuardoCorrectamente = GuardarSql6_09012024v4();
                    break;
                case "6-09012024v5":
                    GuardoCorrectamente = GuardarSql6_09012024v5();
                    break;
                case "6-09012024v6":
                    GuardoCorrectamente = GuardarSql6_09012024v6();
                    break;
                case "6-09012024v7":
                    GuardoCorrectamente = GuardarSql6_09012024v7();
                    break;
                case "6-09012024v8":
                    GuardoCorrectamente = GuardarSql6_09012024v8();
                    break;
                case "6-09012024v9":
                    GuardoCorrectamente = GuardarSql6_09012024v9();
                    break;
                case "6-09012024v10":
                    GuardoCorrectamente = GuardarSql6_09012024v10();
                    break;
                case "6-09012024v11":
                    GuardoCorrectamente = GuardarSql6_09012024v11();
                    break;
                case "6-09012024v12":
                    GuardoCorrectamente = GuardarSql6_09012024v12();
                    break;
                case "6-09012024v13":
                    GuardoCorrectamente = GuardarSql6_09012024v13();
                    break;
                case "6-09012024v14":
                    GuardoCorrectamente = GuardarSql6_09012024v14();
                    break;
                case "6-09012024v15":
                    GuardoCorrectamente = GuardarSql6_09012024v15();
                    break;
                case "6-09012024v16":
                    GuardoCorrectamente = GuardarSql6_09012024v16();
                    break;
                case "6-09012024v17":
                    GuardoCorrectamente = GuardarSql6_09012024v17();
                    break;
                case "6-09012024v18":
                    GuardoCorrectamente = GuardarSql6_09012024v18();
                    break;
                case "6-09012024v19":
                    GuardoCorrectamente = GuardarSql6_09012024v19();
                    break;
                // Nothing in this method relates one v-number to another. "6-09012024v20" does not
                // cause v19 to run first or v21 to run after. Any dependency between neighbouring
                // steps of the run lies outside what this switch enforces.
                case "6-09012024v20":
                    GuardoCorrectamente = GuardarSql6_09012024v20();
                    break;
                case "6-09012024v21":
                    GuardoCorrectamente = GuardarSql6_09012024v21();
                    break;
                case "6-09012024v22":
                    GuardoCorrectamente = GuardarSql6_09012024v22();
                    break;
                case "6-09012024v23":
                    GuardoCorrectamente = GuardarSql6_09012024v23();
                    break;
                case "6-09012024v24":
                    GuardoCorrectamente = GuardarSql6_09012024v24();
                    break;
                case "6-09012024v25":
                    GuardoCorrectamente = GuardarSql6_09012024v25();
                    break;
                case "6-09012024v26":
                    GuardoCorrectamente = GuardarSql6_09012024v26();
                    break;
                case "6-09012024v27":
                    GuardoCorrectamente = GuardarSql6_09012024v27();
                    break;
                case "6-09012024v28":
                    GuardoCorrectamente = GuardarSql6_09012024v28();
                    break;
                case "6-09012024v29":
                    GuardoCorrectamente = GuardarSql6_09012024v29();
                    break;
                case "6-09012024v30":
                    GuardoCorrectamente = GuardarSql6_09012024v30();
                    break;
                case "6-09012024v31":
                    GuardoCorrectamente = GuardarSql6_09012024v31();
                    break;
                case "6-09012024v32":
                    GuardoCorrectamente = GuardarSql6_09012024v32();
                    break;
                case "6-09012024v33":
                    GuardoCorrectamente = GuardarSql6_09012024v33();
                    break;
                case "6-09012024v34":
                    GuardoCorrectamente = GuardarSql6_09012024v34();
                    break;
                case "6-09012024v35":
                    GuardoCorrectamente = GuardarSql6_09012024v35();
                    break;
                case "6-09012024v36":
                    GuardoCorrectamente = GuardarSql6_09012024v36();
                    break;
                case "6-09012024v37":
                    GuardoCorrectamente = GuardarSql6_09012024v37();
                    break;
                case "6-09012024v38":
                    GuardoCorrectamente = GuardarSql6_09012024v38();
                    break;
                case "6-09012024v39":
                    GuardoCorrectamente = GuardarSql6_09012024v39();
                    break;
                case "6-09012024v40":
                    GuardoCorrectamente = GuardarSql6_09012024v40();
                    break;
                case "6-09012024v41":
                    GuardoCorrectamente = GuardarSql6_09012024v41();
                    break;
                case "6-09012024v42":
                    GuardoCorrectamente = GuardarSql6_09012024v42();
                    break;
                case "6-09012024v43":
                    GuardoCorrectamente = GuardarSql6_09012024v43();
                    break;
                case "6-09012024v44":
                    GuardoCorrectamente = GuardarSql6_09012024v44();
                    break;
                case "6-09012024v45":
                    GuardoCorrectamente = GuardarSql6_09012024v45();
                    break;
                case "6-09012024v46":
                    GuardoCorrectamente = GuardarSql6_09012024v46();
                    break;
                case "6-09012024v47":
                    GuardoCorrectamente = GuardarSql6_09012024v47();
                    break;
                case "6-09012024v48":
                    GuardoCorrectamente = GuardarSql6_09012024v48();
                    break;
                // The run crosses from v49 to v50 with ordinary labels. There is no range check or
                // loop, so each of the 90 suffixed keys needs its own written case and its own
                // method.
                case "6-09012024v49":
                    GuardoCorrectamente = GuardarSql6_09012024v49();
                    break;
                case "6-09012024v50":
                    GuardoCorrectamente = GuardarSql6_09012024v50();
                    break;
                case "6-09012024v51":
                    GuardoCorrectamente = GuardarSql6_09012024v51();
                    break;
                case "6-09012024v52":
                    GuardoCorrectamente = GuardarSql6_09012024v52();
                    break;
                case "6-09012024v53":
                    GuardoCorrectamente = GuardarSql6_09012024v53();
                    break;
                case "6-09012024v54":
                    GuardoCorrectamente = GuardarSql6_09012024v54();
                    break;
                case "6-09012024v55":
                    GuardoCorrectamente = GuardarSql6_09012024v55();
                    break;
                case "6-09012024v56":
                    GuardoCorrectamente = GuardarSql6_09012024v56();
                    break;
                case "6-09012024v57":
                    GuardoCorrectamente = GuardarSql6_09012024v57();
                    break;
                case "6-09012024v58":
                    GuardoCorrectamente = GuardarSql6_09012024v58();
                    break;
                case "6-09012024v59":
                    GuardoCorrectamente = GuardarSql6_09012024v59();
                    break;
                case "6-09012024v60":
                    GuardoCorrectamente = GuardarSql6_09012024v60();
                    break;
                case "6-09012024v61":
                    GuardoCorrectamente = GuardarSql6_09012024v61();
                    break;
                case "6-09012024v62":
                    GuardoCorrectamente = GuardarSql6_09012024v62();
                    break;
                case "6-09012024v63":
                    GuardoCorrectamente = GuardarSql6_09012024v63();
                    break;
                case "6-09012024v64":
                    GuardoCorrectamente = GuardarSql6_09012024v64();
                    break;
                case "6-09012024v65":
                    GuardoCorrectamente = GuardarSql6_09012024v65();
                    break;
                case "6-09012024v66":
                    GuardoCorrectamente = GuardarSql6_09012024v66();
                    break;
                case "6-09012024v67":
                    GuardoCorrectamente = GuardarSql6_09012024v67();
                    break;
                case "6-09012024v68":
                    GuardoCorrectamente = GuardarSql6_09012024v68();
                    break;
                case "6-09012024v69":
                    GuardoCorrectamente = GuardarSql6_09012024v69();
                    break;
                case "6-09012024v70":
                    GuardoCorrectamente = GuardarSql6_09012024v70();
                    break;
                case "6-09012024v71":
                    GuardoCorrectamente = GuardarSql6_09012024v71();
                    break;
                case "6-09012024v72":
                    GuardoCorrectamente = GuardarSql6_09012024v72();
                    break;
                case "6-09012024v73":
                    GuardoCorrectamente = GuardarSql6_09012024v73();
                    break;
                case "6-09012024v74":
                    GuardoCorrectamente = GuardarSql6_09012024v74();
                    break;
                case "6-09012024v75":
                    GuardoCorrectamente = GuardarSql6_09012024v75();
                    break;
                case "6-09012024v76":
                    GuardoCorrectamente = GuardarSql6_09012024v76();
                    break;
                case "6-09012024v77":
                    GuardoCorrectamente = GuardarSql6_09012024v77();
                    break;
                case "6-09012024v78":
                    GuardoCorrectamente = GuardarSql6_09012024v78();
                    break;
                case "6-09012024v79":
                    GuardoCorrectamente = GuardarSql6_09012024v79();
                    break;
                case "6-09012024v80":
                    GuardoCorrectamente = GuardarSql6_09012024v80();
                    break;
                case "6-09012024v81":
                    GuardoCorrectamente = GuardarSql6_09012024v81();
                    break;
                case "6-09012024v82":
                    GuardoCorrectamente = GuardarSql6_09012024v82();
                    break;
                case "6-09012024v83":
                    GuardoCorrectamente = GuardarSql6_09012024v83();
                    break;
                case "6-09012024v84":
                    GuardoCorrectamente = GuardarSql6_09012024v84();
                    break;
                case "6-09012024v85":
                    GuardoCorrectamente = GuardarSql6_09012024v85();
                    break;
                case "6-09012024v86":
                    GuardoCorrectamente = GuardarSql6_09012024v86();
                    break;
                case "6-09012024v87":
                    GuardoCorrectamente = GuardarSql6_09012024v87();
                    break;
                case "6-09012024v88":
                    GuardoCorrectamente = GuardarSql6_09012024v88();
                    break;
                case "6-09012024v89":
                    GuardoCorrectamente = GuardarSql6_09012024v89();
                    break;
                // Last suffixed label for this base key, so "6-09012024v91" matches no case and
                // returns false. The next label, "6-10012024", is an unrelated key rather than a
                // continuation of this run.
                case "6-09012024v90":
                    GuardoCorrectamente = GuardarSql6_09012024v90();
                    break;
                case "6-10012024":
                    GuardoCorrectamente = GuardarSql6_10012024();
                    break;
                // Second suffixed run in the leading-6 group: the bare "6-01022024" plus v1
                // through v27, 28 labels in all. "6-01022024v28" has no label and returns false.
                case "6-01022024":
                    GuardoCorrectamente = GuardarSql6_01022024();
                    break;
                case "6-01022024v1":
                    GuardoCorrectamente = GuardarSql6_01022024v1();
                    break;
                case "6-01022024v2":
                    GuardoCorrectamente = GuardarSql6_01022024v2();
                    break;
                case "6-01022024v3":
                    GuardoCorrectamente = GuardarSql6_01022024v3();
                    break;
                case "6-01022024v4":
                    GuardoCorrectamente = GuardarSql6_01022024v4();
                    break;
                case "6-01022024v5":
                    GuardoCorrectamente = GuardarSql6_01022024v5();
                    break;
                case "6-01022024v6":
                    GuardoCorrectamente = GuardarSql6_01022024v6();
                    break;
                case "6-01022024v7":
                    GuardoCorrectamente = GuardarSql6_01022024v7();
                    break;
                case "6-01022024v8":
                    GuardoCorrectamente = GuardarSql6_01022024v8();
                    break;
                case "6-01022024v9":
                    GuardoCorrectamente = GuardarSql6_01022024v9();
                    break;
                // From v10 on, the suffix has two digits. "6-01022024v10" is matched as a whole,
                // so it never triggers the v1 step, and "6-01022024v1" never triggers this one.
                case "6-01022024v10":
                    GuardoCorrectamente = GuardarSql6_01022024v10();
                    break;
                case "6-01022024v11":
                    GuardoCorrectamente = GuardarSql6_01022024v11();
                    break;
                case "6-01022024v12":
                    GuardoCorrectamente = GuardarSql6_01022024v12();
                    break;
                case "6-01022024v13":
                    GuardoCorrectamente = GuardarSql6_01022024v13();
                    break;
                case "6-01022024v14":
                    GuardoCorrectamente = GuardarSql6_01022024v14();
                    break;
                case "6-01022024v15":
                    GuardoCorrectamente = GuardarSql6_01022024v15();
                    break;
                case "6-01022024v16":
                    GuardoCorrectamente = GuardarSql6_01022024v16();
                    break;
                case "6-01022024v17":
                    GuardoCorrectamente = GuardarSql6_01022024v17();
                    break;
                case "6-01022024v18":
                    GuardoCorrectamente = GuardarSql6_01022024v18();
                    break;
                case "6-01022024v19":
                    GuardoCorrectamente = GuardarSql6_01022024v19();
                    break;
                case "6-01022024v20":
                    GuardoCorrectamente = GuardarSql6_01022024v20();
                    break;
                case "6-01022024v21":
                    GuardoCorrectamente = GuardarSql6_01022024v21();
                    break;
                case "6-01022024v22":
                    GuardoCorrectamente = GuardarSql6_01022024v22();
                    break;
                case "6-01022024v23":
                    GuardoCorrectamente = GuardarSql6_01022024v23();
                    break;
                case "6-01022024v24":
                    GuardoCorrectamente = GuardarSql6_01022024v24();
                    break;
                case "6-01022024v25":
                    GuardoCorrectamente = GuardarSql6_01022024v25();
                    break;
                case "6-01022024v26":
                    GuardoCorrectamente = GuardarSql6_01022024v26();
                    break;
                // Last suffixed label for "6-01022024". The plain keys that follow, from
                // "6-03022024" through "6-04032024", each run a single step.
                case "6-01022024v27":
                    GuardoCorrectamente = GuardarSql6_01022024v27();
                    break;
                case "6-03022024":
                    GuardoCorrectamente = GuardarSql6_03022024();
                    break;
                case "6-12022024":
                    GuardoCorrectamente = GuardarSql6_12022024();
                    break;
                case "6-25022024":
                    GuardoCorrectamente = GuardarSql6_25022024();
                    break;
                case "6-04032024":
                    GuardoCorrectamente = GuardarSql6_04032024();
                    break;
                // Third run in this group: the bare "6-07032024" plus v1 through v23, 24 labels.
                // The bare key and "6-07032024v1" are separate steps, and passing one never runs
                // the other.
                case "6-07032024":
                    GuardoCorrectamente = GuardarSql6_07032024();
                    break;
                case "6-07032024v1":
                    GuardoCorrectamente = GuardarSql6_07032024v1();
                    break;
                case "6-07032024v2":
                    GuardoCorrectamente = GuardarSql6_07032024v2();
                    break;
                case "6-07032024v3":
                    GuardoCorrectamente = GuardarSql6_07032024v3();
                    break;
                case "6-07032024v4":
                    GuardoCorrectamente = GuardarSql6_07032024v4();
                    break;
                case "6-07032024v5":
                    GuardoCorrectamente = GuardarSql6_07032024v5();
                    break;
                case "6-07032024v6":
                    GuardoCorrectamente = GuardarSql6_07032024v6();
                    break;
                case "6-07032024v7":
                    GuardoCorrectamente = GuardarSql6_07032024v7();
                    break;
                case "6-07032024v8":
                    GuardoCorrectamente = GuardarSql6_07032024v8();
                    break;
                case "6-07032024v9":
                    GuardoCorrectamente = GuardarSql6_07032024v9();
                    break;
                case "6-07032024v10":
                    GuardoCorrectamente = GuardarSql6_07032024v10();
                    break;
                case "6-07032024v11":
                    GuardoCorrectamente = GuardarSql6_07032024v11();
                    break;
                case "6-07032024v12":
                    GuardoCorrectamente = GuardarSql6_07032024v12();
                    break;
                case "6-07032024v13":
                    GuardoCorrectamente = GuardarSql6_07032024v13();
                    break;
                case "6-07032024v14":
                    GuardoCorrectamente = GuardarSql6_07032024v14();
                    break;
                case "6-07032024v15":
                    GuardoCorrectamente = GuardarSql6_07032024v15();
                    break;
                case "6-07032024v16":
                    GuardoCorrectamente = GuardarSql6_07032024v16();
                    break;
                case "6-07032024v17":
                    GuardoCorrectamente = GuardarSql6_07032024v17();
                    break;
                case "6-07032024v18":
                    GuardoCorrectamente = GuardarSql6_07032024v18();
                    break;
                case "6-07032024v19":
                    GuardoCorrectamente = GuardarSql6_07032024v19();
                    break;
                case "6-07032024v20":
                    GuardoCorrectamente = GuardarSql6_07032024v20();
                    break;
                case "6-07032024v21":
                    GuardoCorrectamente = GuardarSql6_07032024v21();
                    break;
                case "6-07032024v22":
                    GuardoCorrectamente = GuardarSql6_07032024v22();
                    break;
                // End of the "6-07032024" run. A v24 key returns false because no label exists for
                // it.
                case "6-07032024v23":
                    GuardoCorrectamente = GuardarSql6_07032024v23();
                    break;
                // The bare "6-06042024" plus v1 through v5 make six labels. "6-06042024v6" returns
                // false.
                case "6-06042024":
                    GuardoCorrectamente = GuardarSql6_06042024();
                    break;
                case "6-06042024v1":
                    GuardoCorrectamente = GuardarSql6_06042024v1();
                    break;
                case "6-06042024v2":
                    GuardoCorrectamente = GuardarSql6_06042024v2();
                    break;
                case "6-06042024v3":
                    GuardoCorrectamente = GuardarSql6_06042024v3();
                    break;
                case "6-06042024v4":
                    GuardoCorrectamente = GuardarSql6_06042024v4();
                    break;
                case "6-06042024v5":
                    GuardoCorrectamente = GuardarSql6_06042024v5();
                    break;
                // Single-step keys sitting between two suffixed runs. Each behaves like any plain
                // case, and its step's result is returned as is.
                case "6-30042024":
                    GuardoCorrectamente = GuardarSql6_30042024();
                    break;
                case "6-02052024":
                    GuardoCorrectamente = GuardarSql6_02052024();
                    break;
                case "6-20052024":
                    GuardoCorrectamente = GuardarSql6_20052024();
                    break;
                // The bare "6-06062024" plus v1 through v11 make twelve labels. The neighbouring
                // run under "6-09062024" shares no labels with it, so a key from one run never
                // selects a step from the other.
                case "6-06062024":
                    GuardoCorrectamente = GuardarSql6_06062024();
                    break;
                case "6-06062024v1":
                    GuardoCorrectamente = GuardarSql6_06062024v1();
                    break;
                case "6-06062024v2":
                    GuardoCorrectamente = GuardarSql6_06062024v2();
                    break;
                case "6-06062024v3":
                    GuardoCorrectamente = GuardarSql6_06062024v3();
                    break;
                case "6-06062024v4":
                    GuardoCorrectamente = GuardarSql6_06062024v4();
                    break;
                case "6-06062024v5":
                    GuardoCorrectamente = GuardarSql6_06062024v5();
                    break;
                case "6-06062024v6":
                    GuardoCorrectamente = GuardarSql6_06062024v6();
                    break;
                case "6-06062024v7":
                    GuardoCorrectamente = GuardarSql6_06062024v7();
                    break;
                case "6-06062024v8":
                    GuardoCorrectamente = GuardarSql6_06062024v8();
                    break;
                case "6-06062024v9":
                    GuardoCorrectamente = GuardarSql6_06062024v9();
                    break;
                case "6-06062024v10":
                    GuardoCorrectamente = GuardarSql6_06062024v10();
                    break;
                case "6-06062024v11":
                    GuardoCorrectamente = GuardarSql6_06062024v11();
                    break;
                // The bare "6-09062024" plus v1 through v8 make nine labels. "6-09062024v9"
                // returns false.
                case "6-09062024":
                    GuardoCorrectamente = GuardarSql6_09062024();
                    break;
                case "6-09062024v1":
                    GuardoCorrectamente = GuardarSql6_09062024v1();
                    break;
                case "6-09062024v2":
                    GuardoCorrectamente = GuardarSql6_09062024v2();
                    break;
                case "6-09062024v3":
                    GuardoCorrectamente = GuardarSql6_09062024v3();
                    break;
                case "6-09062024v4":
                    GuardoCorrectamente = GuardarSql6_09062024v4();
                    break;
                case "6-09062024v5":
                    GuardoCorrectamente = GuardarSql6_09062024v5();
                    break;
                case "6-09062024v6":
                    GuardoCorrectamente = GuardarSql6_09062024v6();
                    break;
                case "6-09062024v7":
                    GuardoCorrectamente = GuardarSql6_09062024v7();
                    break;
                case "6-09062024v8":
                    GuardoCorrectamente = GuardarSql6_09062024v8();
                    break;
                case "6-23062024":
                    GuardoCorrectamente = GuardarSql6_23062024();
                    break;
                case "6-08072024":
                    GuardoCorrectamente = GuardarSql6_08072024();
                    break;
                // The shortest suffixed run: the bare "6-13072024" and one suffixed key, v1.
                // Anything else built on this base, such as v2, has no label.
                case "6-13072024":
                    GuardoCorrectamente = GuardarSql6_13072024();
                    break;
                case "6-13072024v1":
                    GuardoCorrectamente = GuardarSql6_13072024v1();
                    break;
                // The bare "6-30072024" plus v1 through v13 make fourteen labels. "6-30072024v14"
                // returns false.
                case "6-30072024":
                    GuardoCorrectamente = GuardarSql6_30072024();
                    break;
                case "6-30072024v1":
                    GuardoCorrectamente = GuardarSql6_30072024v1();
                    break;
                case "6-30072024v2":
                    GuardoCorrectamente = GuardarSql6_30072024v2();
                    break;
                case "6-30072024v3":
                    GuardoCorrectamente = GuardarSql6_30072024v3();
                    break;
                case "6-30072024v4":
                    GuardoCorrectamente = GuardarSql6_30072024v4();
                    break;
                case "6-30072024v5":
                    GuardoCorrectamente = GuardarSql6_30072024v5();
                    break;
                case "6-30072024v6":
                    GuardoCorrectamente = GuardarSql6_30072024v6();
                    break;
                case "6-30072024v7":
                    GuardoCorrectamente = GuardarSql6_30072024v7();
                    break;
                case "6-30072024v8":
                    GuardoCorrectamente = GuardarSql6_30072024v8();
                    break;
                case "6-30072024v9":
                    GuardoCorrectamente = GuardarSql6_30072024v9();
                    break;
                case "6-30072024v10":
                    GuardoCorrectamente = GuardarSql6_30072024v10();
                    break;
                case "6-30072024v11":
                    GuardoCorrectamente = GuardarSql6_30072024v11();
                    break;
                case "6-30072024v12":
                    GuardoCorrectamente = GuardarSql6_30072024v12();
                    break;
                case "6-30072024v13":
                    GuardoCorrectamente = GuardarSql6_30072024v13();
                    break;
                // The bare "6-26082024" plus v1 through v9 make ten labels. This is the last
                // v-suffixed run in the switch. The keys after it, up to "6-11122024", are all
                // plain.
                case "6-26082024":
                    GuardoCorrectamente = GuardarSql6_26082024();
                    break;
                case "6-26082024v1":
                    GuardoCorrectamente = GuardarSql6_26082024v1();
                    break;
                case "6-26082024v2":
                    GuardoCorrectamente = GuardarSql6_26082024v2();
                    break;
                case "6-26082024v3":
                    GuardoCorrectamente = GuardarSql6_26082024v3();
                    break;
                case "6-26082024v4":
                    GuardoCorrectamente = GuardarSql6_26082024v4();
                    break;
                case "6-26082024v5":
                    GuardoCorrectamente = GuardarSql6_26082024v5();
                    break;
                case "6-26082024v6":
                    GuardoCorrectamente = GuardarSql6_26082024v6();
                    break;
                case "6-26082024v7":
                    GuardoCorrectamente = GuardarSql6_26082024v7();
                    break;
                case "6-26082024v8":
                    GuardoCorrectamente = GuardarSql6_26082024v8();
                    break;
                case "6-26082024v9":
                    GuardoCorrectamente = GuardarSql6_26082024v9();
                    break;
                case "6-28082024":
                    GuardoCorrectamente = GuardarSql6_28082024();
                    break;
                // The plain keys from "6-28082024" to "6-26112024" are spaced irregularly. Only
                // the listed strings have cases, so the digits of a key tell this method nothing
                // beyond which label it selects.
                case "6-27092024":
                    GuardoCorrectamente = GuardarSql6_27092024();
                    break;
                case "6-28102024":
                    GuardoCorrectamente = GuardarSql6_28102024();
                    break;
                case "6-01112024":
                    GuardoCorrectamente = GuardarSql6_01112024();
                    break;
                case "6-09112024":
                    GuardoCorrectamente = GuardarSql6_09112024();
                    break;
                case "6-10112024":
                    GuardoCorrectamente = GuardarSql6_10112024();
                    break;
                case "6-15112024":
                    GuardoCorrectamente = GuardarSql6_15112024();
                    break;
                case "6-26112024":
                    GuardoCorrectamente = GuardarSql6_26112024();
                    break;
                case "6-01122024":
                    GuardoCorrectamente = GuardarSql6_01122024();
                    break;
                case "6-03122024":
                    GuardoCorrectamente = GuardarSql6_03122024();
                    break;
                // The consecutive plain keys from "6-03122024" to "6-11122024" each run one step.
                // Passing one of them does not run the others, even though their labels differ
                // only in their first two digits.
                case "6-04122024":
                    GuardoCorrectamente = GuardarSql6_04122024();
                    break;
                case "6-05122024":
                    GuardoCorrectamente = GuardarSql6_05122024();
                    break;
                case "6-06122024":
                    GuardoCorrectamente = GuardarSql6_06122024();
                    break;
                case "6-07122024":
                    GuardoCorrectamente = GuardarSql6_07122024();
                    break;
                case "6-08122024":
                    GuardoCorrectamente = GuardarSql6_08122024();
                    break;
                case "6-09122024":
                    GuardoCorrectamente = GuardarSql6_09122024();
                    break;
                case "6-10122024":
                    GuardoCorrectamente = GuardarSql6_10122024();
                    break;
                case "6-11122024":
                    GuardoCorrectamente = GuardarSql6_11122024();
                    break;
                // The leading-7 keys begin here. Apart from the letter-suffixed keys just below
                // and the two guarded keys further down, every case in this group is a plain
                // single call.
                case "7-01012025":
                    GuardoCorrectamente = GuardarSql7_01012025();
                    break;
                case "7-02012025":
                    GuardoCorrectamente = GuardarSql7_02012025();
                    break;
                case "7-03012025":
                    GuardoCorrectamente = GuardarSql7_03012025();
                    break;
                case "7-04012025":
                    GuardoCorrectamente = GuardarSql7_04012025();
                    break;
                // Letter suffixes a to d sit beside the bare "7-04012025". They are matched
                // exactly like v-suffixes, so upper-case "7-04012025A" or a fifth letter such as
                // "7-04012025e" matches no label and returns false.
                case "7-04012025a":
                    GuardoCorrectamente = GuardarSql7_04012025a();
                    break;
                case "7-04012025b":
                    GuardoCorrectamente = GuardarSql7_04012025b();
                    break;
                case "7-04012025c":
                    GuardoCorrectamente = GuardarSql7_04012025c();
                    break;
                case "7-04012025d":
                    GuardoCorrectamente = GuardarSql7_04012025d();
                    break;
                case "7-05012025":
                    GuardoCorrectamente = GuardarSql7_05012025();
                    break;
                case "7-01022025":
                    GuardoCorrectamente = GuardarSql7_01022025();
                    break;
                case "7-02022025":
                    GuardoCorrectamente = GuardarSql7_02022025();
                    break;
                case "7-03022025":
                    GuardoCorrectamente = GuardarSql7_03022025();
                    break;
                case "7-01032025":
                    GuardoCorrectamente = GuardarSql7_01032025();
                    break;
                case "7-02032025":
                    GuardoCorrectamente = GuardarSql7_02032025();
                    break;
                // A long run of plain keys from "7-13032025" to "7-29032025". A key missing from
                // such a run, for example "7-30032025", has no label and returns false, since
                // nothing here derives a step from the key's digits.
                case "7-13032025":
                    GuardoCorrectamente = GuardarSql7_13032025();
                    break;
                case "7-14032025":
                    GuardoCorrectamente = GuardarSql7_14032025();
                    break;
                case "7-15032025":
                    GuardoCorrectamente = GuardarSql7_15032025();
                    break;
                case "7-16032025":
                    GuardoCorrectamente = GuardarSql7_16032025();
                    break;
                case "7-17032025":
                    GuardoCorrectamente = GuardarSql7_17032025();
                    break;
                case "7-18032025":
                    GuardoCorrectamente = GuardarSql7_18032025();
                    break;
                case "7-19032025":
                    GuardoCorrectamente = GuardarSql7_19032025();
                    break;
                case "7-20032025":
                    GuardoCorrectamente = GuardarSql7_20032025();
                    break;
                case "7-21032025":
                    GuardoCorrectamente = GuardarSql7_21032025();
                    break;
                case "7-22032025":
                    GuardoCorrectamente = GuardarSql7_22032025();
                    break;
                case "7-23032025":
                    GuardoCorrectamente = GuardarSql7_23032025();
                    break;
                case "7-24032025":
                    GuardoCorrectamente = GuardarSql7_24032025();
                    break;
                case "7-25032025":
                    GuardoCorrectamente = GuardarSql7_25032025();
                    break;
                case "7-26032025":
                    GuardoCorrectamente = GuardarSql7_26032025();
                    break;
                case "7-27032025":
                    GuardoCorrectamente = GuardarSql7_27032025();
                    break;
                case "7-28032025":
                    GuardoCorrectamente = GuardarSql7_28032025();
                    break;
                case "7-29032025":
                    GuardoCorrectamente = GuardarSql7_29032025();
                    break;
                case "7-01042025":
                    GuardoCorrectamente = GuardarSql7_01042025();
                    break;
                case "7-02042025":
                    GuardoCorrectamente = GuardarSql7_02042025();
                    break;
                case "7-03042025":
                    GuardoCorrectamente = GuardarSql7_03042025();
                    break;
                case "7-04042025":
                    GuardoCorrectamente = GuardarSql7_04042025();
                    break;
                case "7-05042025":
                    GuardoCorrectamente = GuardarSql7_05042025();
                    break;
                case "7-06042025":
                    GuardoCorrectamente = GuardarSql7_06042025();
                    break;
                case "7-07042025":
                    GuardoCorrectamente = GuardarSql7_07042025();
                    break;
                case "7-08042025":
                    GuardoCorrectamente = GuardarSql7_08042025();
                    break;
                case "7-09042025":
                    GuardoCorrectamente = GuardarSql7_09042025();
                    break;
                case "7-10042025":
                    GuardoCorrectamente = GuardarSql7_10042025();
                    break;
                // Each of these plain keys returns exactly what its own step returns. A false from
                // one, such as the "7-03052025" step, does not stop a later call with "7-04052025"
                // from running its step, because this method carries nothing from one call to the
                // next.
                case "7-01052025":
                    GuardoCorrectamente = GuardarSql7_01052025();
                    break;
                case "7-02052025":
                    GuardoCorrectamente = GuardarSql7_02052025();
                    break;
                case "7-03052025":
                    GuardoCorrectamente = GuardarSql7_03052025();
                    break;
                case "7-04052025":
                    GuardoCorrectamente = GuardarSql7_04052025();
                    break;
                case "7-05052025":
                    GuardoCorrectamente = GuardarSql7_05052025();
                    break;
                case "7-06052025":
                    GuardoCorrectamente = GuardarSql7_06052025();
                    break;
                case "7-07052025":
                    GuardoCorrectamente = GuardarSql7_07052025();
                    break;
                case "7-08052025":
                    GuardoCorrectamente = GuardarSql7_08052025();
                    break;
                case "7-09052025":
                    GuardoCorrectamente = GuardarSql7_09052025();
                    break;
                case "7-10052025":
                    GuardoCorrectamente = GuardarSql7_10052025();
                    break;
                case "7-11052025":
                    GuardoCorrectamente = GuardarSql7_11052025();
                    break;
                case "7-12052025":
                    GuardoCorrectamente = GuardarSql7_12052025();
                    break;
                // The keys around the two guarded cases below stay single-call. "7-03072025" runs
                // no prerequisite, and neither does "7-06072025" after them.
                case "7-01072025":
                    GuardoCorrectamente = GuardarSql7_01072025();
                    break;
                case "7-02072025":
                    GuardoCorrectamente = GuardarSql7_02072025();
                    break;
                case "7-03072025":
                    GuardoCorrectamente = GuardarSql7_03072025();
                    break;
                // Guarded step that stores the prerequisite's result first. GuardarJalmenia7_04072025
                // runs, and the Sql step runs only when that result is true, then replaces it. The
                // outcome matches the nested-if cases earlier: false if the prerequisite failed,
                // otherwise the Sql step's result.
                case "7-04072025":
                    GuardoCorrectamente = GuardarJalmenia7_04072025();
                    // The test reads the stored value instead of calling GuardarJalmenia7_04072025
                    // again, so the prerequisite runs once per call for this key.
                    if (GuardoCorrectamente)
                    {
                        GuardoCorrectamente = GuardarSql7_04072025();
                    }
                    break;
                // Same guarded pattern as the previous key, with GuardarJalmenia7_05072025 running
                // before GuardarSql7_05072025.
                case "7-05072025":
                    GuardoCorrectamente = GuardarJalmenia7_05072025();
                    if (GuardoCorrectamente)
                    {
                        // If this Sql step throws, the true already stored from the prerequisite
                        // is never returned. The exception leaves the method, and no result
                        // reaches the caller.
                        GuardoCorrectamente = GuardarSql7_05072025();
                    }
                    break;
                // Plain single-call cases resume here and continue to the end of the leading-7
                // group at "7-05122025".
                case "7-06072025":
                    GuardoCorrectamente = GuardarSql7_06072025();
                    break;
                case "7-07072025":
                    GuardoCorrectamente = GuardarSql7_07072025();
                    break;
                case "7-08072025":
                    GuardoCorrectamente = GuardarSql7_08072025();
                    break;
                case "7-09072025":
                    GuardoCorrectamente = GuardarSql7_09072025();
                    break;
                case "7-10072025":
                    GuardoCorrectamente = GuardarSql7_10072025();
                    break;
                case "7-11072025":
                    GuardoCorrectamente = GuardarSql7_11072025();
                    break;
                case "7-12072025":
                    GuardoCorrectamente = GuardarSql7_12072025();
                    break;
                case "7-13072025":
                    GuardoCorrectamente = GuardarSql7_13072025();
                    break;
                case "7-14072025":
                    GuardoCorrectamente = GuardarSql7_14072025();
                    break;
                case "7-15072025":
                    GuardoCorrectamente = GuardarSql7_15072025();
                    break;
                case "7-16072025":
                    GuardoCorrectamente = GuardarSql7_16072025();
                    break;
                // The keys from "7-01092025" to "7-09092025" are followed directly by "7-01112025"
                // to "7-11112025". A key such as "7-10092025", which would fall between them, has
                // no label and returns false.
                case "7-01092025":
                    GuardoCorrectamente = GuardarSql7_01092025();
                    break;
                case "7-02092025":
                    GuardoCorrectamente = GuardarSql7_02092025();
                    break;
                case "7-03092025":
                    GuardoCorrectamente = GuardarSql7_03092025();
                    break;
                case "7-04092025":
                    GuardoCorrectamente = GuardarSql7_04092025();
                    break;
                case "7-05092025":
                    GuardoCorrectamente = GuardarSql7_05092025();
                    break;
                case "7-06092025":
                    GuardoCorrectamente = GuardarSql7_06092025();
                    break;
                case "7-07092025":
                    GuardoCorrectamente = GuardarSql7_07092025();
                    break;
                case "7-08092025":
                    GuardoCorrectamente = GuardarSql7_08092025();
                    break;
                case "7-09092025":
                    GuardoCorrectamente = GuardarSql7_09092025();
                    break;
                case "7-01112025":
                    GuardoCorrectamente = GuardarSql7_01112025();
                    break;
                case "7-02112025":
                    GuardoCorrectamente = GuardarSql7_02112025();
                    break;
                case "7-03112025":
                    GuardoCorrectamente = GuardarSql7_03112025();
                    break;
                case "7-04112025":
                    GuardoCorrectamente = GuardarSql7_04112025();
                    break;
                case "7-05112025":
                    GuardoCorrectamente = GuardarSql7_05112025();
                    break;
                case "7-06112025":
                    GuardoCorrectamente = GuardarSql7_06112025();
                    break;
                case "7-07112025":
                    GuardoCorrectamente = GuardarSql7_07112025();
                    break;
                case "7-08112025":
                    GuardoCorrectamente = GuardarSql7_08112025();
                    break;
                case "7-09112025":
                    GuardoCorrectamente = GuardarSql7_09112025();
                    break;
                case "7-10112025":
                    GuardoCorrectamente = GuardarSql7_10112025();
                    break;
                case "7-11112025":
                    GuardoCorrectamente = GuardarSql7_11112025();
                    break;
                case "7-01122025":
                    GuardoCorrectamente = GuardarSql7_01122025();
                    break;
                case "7-02122025":
                    GuardoCorrectamente = GuardarSql7_02122025();
                    break;
                case "7-03122025":
                    GuardoCorrectamente = GuardarSql7_03122025();
                    break;
                case "7-04122025":
                    GuardoCorrectamente = GuardarSql7_04122025();
                    break;
                // Last label of the leading-7 group. "7-06122025" has no case and returns false,
                // and the next label starts the leading-8 group.
                case "7-05122025":
                    GuardoCorrectamente = GuardarSql7_05122025();
                    break;
                // The leading-8 keys begin here and run to "8-02092026", the last label in the
                // switch. All of them are plain single-call cases; none has a prerequisite step.
                case "8-01012026":
                    GuardoCorrectamente = GuardarSql8_01012026();
                    break;
                case "8-02012026":
                    GuardoCorrectamente = GuardarSql8_02012026();
                    break;
                case "8-03012026":
                    GuardoCorrectamente = GuardarSql8_03012026();
                    break;
                case "8-04012026":
                    GuardoCorrectamente = GuardarSql8_04012026();
                    break;
                case "8-05012026":
                    GuardoCorrectamente = GuardarSql8_05012026();
                    break;
                case "8-06012026":
                    GuardoCorrectamente = GuardarSql8_06012026();
                    break;
                case "8-07012026":
                    GuardoCorrectamente = GuardarSql8_07012026();
                    break;
                case "8-01022026":
                    GuardoCorrectamente = GuardarSql8_01022026();
                    break;
                case "8-01032026":
                    GuardoCorrectamente = GuardarSql8_01032026();
                    break;
                case "8-02032026":
                    GuardoCorrectamente = GuardarSql8_02032026();
                    break;
                case "8-03032026":
                    GuardoCorrectamente = GuardarSql8_03032026();
                    break;
                case "8-04032026":
                    GuardoCorrectamente = GuardarSql8_04032026();
                    break;
                case "8-05032026":
                    GuardoCorrectamente = GuardarSql8_05032026();
                    break;
                case "8-06032026":
                    GuardoCorrectamente = GuardarSql8_06032026();
                    break;
                case "8-01042026":
                    GuardoCorrectamente = GuardarSql8_01042026();
                    break;
                case "8-02042026":
                    GuardoCorrectamente = GuardarSql8_02042026();
                    break;
                // A key's step runs whenever its exact string is passed. This method does not
                // compare the key with the current date or with any other key, so calling
                // "8-01052026" before "8-01042026" runs both steps in the order the calls are
                // made.
                case "8-01052026":
                    GuardoCorrectamente = GuardarSql8_01052026();
                    break;
                case "8-02052026":
                    GuardoCorrectamente = GuardarSql8_02052026();
                    break;
                case "8-03052026":
                    GuardoCorrectamente = GuardarSql8_03052026();
                    break;
                case "8-04052026":
                    GuardoCorrectamente = GuardarSql8_04052026();
                    break;
                case "8-05052026":
                    GuardoCorrectamente = GuardarSql8_05052026();
                    break;
                case "8-06052026":
                    GuardoCorrectamente = GuardarSql8_06052026();
                    break;
                case "8-07052026":
                    GuardoCorrectamente = GuardarSql8_07052026();
                    break;
                case "8-08052026":
                    GuardoCorrectamente = GuardarSql8_08052026();
                    break;
                case "8-09052026":
                    GuardoCorrectamente = GuardarSql8_09052026();
                    break;
                case "8-10052026":
                    GuardoCorrectamente = GuardarSql8_10052026();
                    break;
                case "8-11052026":
                    GuardoCorrectamente = GuardarSql8_11052026();
                    break;
                case "8-12052026":
                    GuardoCorrectamente = GuardarSql8_12052026();
                    break;
                // With no default branch, any key not yet written as a case returns false rather
                // than throwing. The caller cannot tell that result apart from a listed step that
                // ran and returned false.
                case "8-01062026":
                    GuardoCorrectamente = GuardarSql8_01062026();
                    break;
                case "8-02062026":
                    GuardoCorrectamente = GuardarSql8_02062026();
                    break;
                case "8-03062026":
                    GuardoCorrectamente = GuardarSql8_03062026();
                    break;
                case "8-04062026":
                    GuardoCorrectamente = GuardarSql8_04062026();
                    break;
                case "8-05062026":
                    GuardoCorrectamente = GuardarSql8_05062026();
                    break;
                case "8-06062026":
                    GuardoCorrectamente = GuardarSql8_06062026();
                    break;
                case "8-07062026":
                    GuardoCorrectamente = GuardarSql8_07062026();
                    break;
                case "8-01072026":
                    GuardoCorrectamente = GuardarSql8_01072026();
                    break;
                case "8-02072026":
                    GuardoCorrectamente = GuardarSql8_02072026();
                    break;
                case "8-03072026":
                    GuardoCorrectamente = GuardarSql8_03072026();
                    break;
                case "8-04072026":
                    GuardoCorrectamente = GuardarSql8_04072026();
                    break;
                case "8-05072026":
                    GuardoCorrectamente = GuardarSql8_05072026();
                    break;
                case "8-06072026":
                    GuardoCorrectamente = GuardarSql8_06072026();
                    break;
                case "8-07072026":
                    GuardoCorrectamente = GuardarSql8_07072026();
                    break;
                case "8-08072026":
                    GuardoCorrectamente = GuardarSql8_08072026();
                    break;
                case "8-01082026":
                    GuardoCorrectamente = GuardarSql8_01082026();
                    break;
                case "8-02082026":
                    GuardoCorrectamente = GuardarSql8_02082026();
                    break;
                case "8-03082026":
                    GuardoCorrectamente = GuardarSql8_03082026();
                    break;
                case "8-04082026":
                    GuardoCorrectamente = GuardarSql8_04082026();
                    break;
                case "8-05082026":
                    GuardoCorrectamente = GuardarSql8_05082026();
                    break;
                case "8-06082026":
                    GuardoCorrectamente = GuardarSql8_06082026();
                    break;
                case "8-01092026":
                    GuardoCorrectamente = GuardarSql8_01092026();
                    break;
                // Last label in the switch. Any key not listed above, for example "8-03092026",
                // reaches the closing brace with GuardoCorrectamente still false.
                case "8-02092026":
                    GuardoCorrectamente = GuardarSql8_02092026();
                    break;
            }

            // Every path that does not throw leaves through this one return. Matched, guarded and
            // unmatched keys all report their outcome as this single boolean, with no further
            // detail about which call failed.
            return GuardoCorrectamente;

        }

    }
}
