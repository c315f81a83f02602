/*
 * Talks to a device over a serial line with a text protocol and turns what the device reports into
 * readable text. Each exchange goes through one pair of methods. Send writes a '$' command framed
 * with '*' and a four-digit hex CRC. Recv reads one '$' line back and checks its characters and
 * CRC. ReadInteger, WriteInteger, WaitAck, SetRemote and SendLog all build on that pair. The
 * nested Machine class holds lookup tables: model data keyed by the device's mtype, bit-to-message
 * maps for the self-diagnostic word, and variable tables per protocol version. Shared static state
 * ties the parts together: the port, the Version set by SetRemote, the mtype set by AutoDetect,
 * and MINPERIOD and comBaud, which pace sends and size reply timeouts.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Linq;

namespace ActiveMaintenance {
    public static partial class LORRONIX {
        /// <summary>
        /// The one port used by every send and receive. Open replaces it. It stays null until the
        /// first Open, so Send or Recv before then throws a NullReferenceException.
        /// </summary>
        private static SerialPort com;

        /// <summary>
        /// Every member here reads the outer class's Version or the private mtype, so results
        /// change once AutoDetect or SetRemote has run.
        /// </summary>
        public static class Machine {
            /// <summary>
            /// Names for bits 0 to 4 of the P field of a shot event, in bit order. FormatLogEvent
            /// labels bit i with entry i, so inserting a name shifts every later label.
            /// </summary>
            private static readonly string[] physicalInputs = { "ARM", "TRG", "IN0", "IN1", "PIR" };

            /// <summary>
            /// Names for bits 0 to 3 of the V field of a shot event, labelled the same way as the
            /// physical inputs.
            /// </summary>
            private static readonly string[] virtualInputs = { "arm", "trig", "in0", "in1" };

            /// <summary>
            /// The low byte of a variable descriptor is the number of hex digits the value is read
            /// and written with. For example, READ | 0x04 means four digits.
            /// </summary>
            private const uint DIGITS = 0x000000FF;
            /// <summary>
            /// Flag bits above the digit count. READ and WRITE gate GetVar and SetVar. STATIC sorts
            /// variables in the Enum lists and raises the SetVar acknowledgement timeout from 100
            /// to 2000 ms.
            /// </summary>
            private const uint READ = 0x00000100;
            private const uint WRITE = 0x00000200;
            private const uint STATIC = 0x00000400;

            /// <summary>
            /// Family codes, stored as the fifth item of each typeMap entry. GetSelfdiagMap picks a
            /// diagnostic map by them. AutoDetect compares them numerically (&gt;= CPLUS), so
            /// renumbering changes which models get the short send spacing.
            /// </summary>
            private const uint UNKNOWN = 0;
            private const uint EASY = 1;
            private const uint FAST = 2;
            private const uint FAST_PLUS = 3;
            private const uint COMPACT = 4;
            private const uint CPLUS = 5;
            private const uint TEMPEST = 6;
            private const uint COMPACT2 = 7;

            /// <summary>
            /// ORed into a reported mtype to form the key of a variant model entry: 0x0A |
            /// VARIANT_F gives 0x100A. This bit lies above the byte range that the plain keys use.
            /// </summary>
            private const uint VARIANT_F = 0x00001000;

            /// <summary>
            /// Single-bit masks matching the keys of the diagnostic maps, FLT for bits 0 to 7 and
            /// ERR for bits 8 to 15. FLT4, which is 16, also serves as the bit count in
            /// TestPrintDiagnosticTable.
            /// </summary>
            private const uint FLT0 = 0x00000001;
            private const uint FLT1 = 0x00000002;
            private const uint FLT2 = 0x00000004;
            private const uint FLT3 = 0x00000008;
            private const uint FLT4 = 0x00000010;
            private const uint FLT5 = 0x00000020;
            private const uint FLT6 = 0x00000040;
            private const uint FLT7 = 0x00000080;
            private const uint ERR0 = 0x00000100;
            private const uint ERR1 = 0x00000200;
            private const uint ERR2 = 0x00000400;
            private const uint ERR3 = 0x00000800;
            private const uint ERR4 = 0x00001000;
            private const uint ERR5 = 0x00002000;
            private const uint ERR6 = 0x00004000;
            private const uint ERR7 = 0x00008000;

            /// <summary>
            /// Starts at UNKNOWN (0), which is also the key of the first typeMap entry, so
            /// ModelName resolves to that entry before detection. After a failed read in AutoDetect
            /// it holds uint.MaxValue.
            /// </summary>
            private static uint mtype = LORRONIX.Machine.UNKNOWN;

            /// <summary>
            /// Localized text source. With no culture argument, GetString uses the current UI
            /// culture.
            /// </summary>
            private static readonly System.Resources.ResourceManager Resources = Properties.Resources.ResourceManager;

            /// <summary>
            /// Maps each model code to its display name, test shot duration, minimum and maximum
            /// shot time, and family. A variant key's maximum shot time is also the probe value
            /// AutoDetect writes. Keys must stay unique: a duplicate in this initializer throws
            /// when the class is first used.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, (string, uint, uint, uint, uint)> typeMap = new System.Collections.Generic.Dictionary<uint, (string, uint, uint, uint, uint)> {
                { 0x00, ("TEST FIRMWARE",     0,  0, 0xFF, UNKNOWN ) },
                { 0x01, ("EASY",              0,  1, 0xFF, EASY    ) },
                { 0x02, ("FAST02-2C",         0,  1, 0x19, FAST    ) },
                { 0x03, ("FAST03-2C",         0,  1, 0x0F, FAST    ) },
                { 0x04, ("FAST03-1C",         0,  1, 0x0F, FAST    ) },
                { 0x06, ("FAST01-2C",         0,  1, 0x5F, FAST    ) },
                { 0x07, ("FAST02-2C-PRO",     0,  1, 0x19, FAST    ) },
                { 0x08, ("FAST03-1C-PRO",     0,  1, 0x0F, FAST    ) },
                { 0x09, ("FAST03-2C-PRO",     0,  1, 0x0F, FAST    ) },
                { 0x0A, ("DENSITY 390",       4,  1, 0x14, CPLUS   ) },
                { 0x100A, ("DENSITY 390F",    4, 1, 0x1E, CPLUS  ) },
                { 0x0C, ("DENSITY 900",       4,  1, 0x1D, CPLUS   ) },
                { 0x0E, ("DENSITY 1500",      4,  1, 0x2C, CPLUS   ) },
                { 0x0F, ("DENSITY 2400",      4,  1, 0x50, CPLUS   ) },
                { 0x10, ("FAST03-1C-PRO-PLUS",3,  1, 0x0F, FAST_PLUS) },
                { 0x11, ("FAST03-2C-PRO-PLUS",3,  1, 0x0F, FAST_PLUS) },
                { 0x12, ("FAST02-2C-PRO-PLUS",4,  1, 0x19, FAST_PLUS) },
                { 0x13, ("FAST01-2C-PRO-PLUS",4,  1, 0x5F, FAST_PLUS) },
                { 0x16, ("FAST01-2C-PRO-I",   0,  1, 0x46, FAST_PLUS) },
                { 0x17, ("FAST02-2C-PRO-I",   0,  1, 0x19, FAST_PLUS) },
                { 0x18, ("FAST03-2C-PRO-I",   0,  1, 0x0F, FAST_PLUS) },
                { 0x19, ("FAST03-1C-PRO-I",   0,  1, 0x0F, FAST_PLUS) },
                { 0x20, ("FAST03-1C-EASY",    0,  1, 0xB4, FAST    ) },
                { 0x21, ("FAST03-1C-PUMP",    0,  1, 0x23, FAST    ) },
                { 0x22, ("PUMP 250",          4,  1, 0x1E, FAST_PLUS) },
                { 0x23, ("PUMP 500",          4,  1, 0x1E, FAST_PLUS) },
                { 0x24, ("PUMP 1500",         4,  1, 0x46, FAST_PLUS) },
                { 0x25, ("PUMP 4000",        30, 30, 0xB4, FAST_PLUS) },
                { 0x27, ("PUMP 6000",         4,  1, 0x50, FAST_PLUS) },
                { 0x28, ("PUMP 14000",       30, 30, 0xC8, FAST_PLUS) },
                { 0x31, ("MODULAR 200",       4,  1, 0x1C, COMPACT ) },
                { 0x32, ("MODULAR 300",       4,  1, 0x28, COMPACT ) },
                { 0x33, ("MODULAR 400",       4,  1, 0x2E, COMPACT ) },
                { 0x34, ("MODULAR 500",       4,  1, 0x30, COMPACT ) },
                { 0x35, ("MODULAR 800",       4,  1, 0x40, COMPACT ) },
                { 0x36, ("MODULAR 2 CPLUS",   4,  1, 0x1C, CPLUS   ) },
                { 0x37, ("MODULAR 3 CPLUS",   4,  1, 0x28, CPLUS   ) },
                { 0x38, ("MODULAR 4 CPLUS",   4,  1, 0x2E, CPLUS   ) },
                { 0x39, ("MODULAR 5 CPLUS",   4,  1, 0x30, CPLUS   ) },
                { 0x3A, ("MODULAR 8 CPLUS",   4,  1, 0x40, CPLUS   ) },
                { 0x3B, ("BAT-300",           2,  2, 0x3C, TEMPEST ) },
                { 0x3C, ("DENSITY 200 LITE",  4,  1, 0x0D, COMPACT ) },
                { 0x3D, ("DENSITY-6000",      4,  1, 0x50, CPLUS   ) },
                { 0x3E, ("DENSITY-14000",    30, 30, 0xC8, CPLUS   ) },
                { 0x3F, ("DENSITY 450A LITE", 4,  1, 0x18, COMPACT ) },
                { 0x40, ("DENSITY 450B LITE", 4,  1, 0x18, COMPACT ) },
                { 0x41, ("DENSITY 900 LITE",  4,  1, 0x28, COMPACT2) },
                { 0x43, ("DENSITY UNIK",      2,  2, 0x3C, TEMPEST ) },
                { 0x44, ("COMPACT 390",       4,  1, 0x32, COMPACT2) },
                { 0x45, ("DENSITY BASIC",     4,  1, 0x32, COMPACT2) },
                { 0x46, ("DENSITY AIR",       4,  1, 0x32, CPLUS   ) },
                { 0x47, ("DENSITY LITE 600",  4,  1, 0x1C, COMPACT2) },
                { 0x48, ("DENSITY LITE 1500", 4,  1, 0x30, COMPACT2) },
                { 0x49, ("DENSITY LITE 2400", 4,  1, 0x40, COMPACT2) },
                { 0x4A, ("DENSITY HP6000",    4,  1, 0x50, CPLUS   ) },
                { 0x4B, ("DENSITY HP14000",  30, 30, 0xC8, CPLUS   ) },
                { 0x4C, ("PUMP 6000 CPLUS",   4,  1, 0x50, CPLUS   ) },
                { 0x4D, ("PUMP 14000 CPLUS", 30, 30, 0xC8, CPLUS   ) },
                { 0x4E, ("TEMPEST-AUTO",      2,  2, 0x3C, TEMPEST ) },
                { 0x4F, ("UNIK-AUTO",         2,  2, 0x3C, TEMPEST ) }
                };

            /// <summary>
            /// Each diagnostic map turns one bit of the 16-bit self-diagnostic word into a resource
            /// key. All four maps cover exactly the 16 single-bit masks, with DiagBitReserved where
            /// a bit has no meaning for that family. This map serves the EASY, FAST and FAST_PLUS
            /// families.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, string> diagMapEasyFast = new System.Collections.Generic.Dictionary<uint, string> {
                { 0x0001, "DiagFaultHeaterOver"  },
                { 0x0002, "DiagBitReserved"      },
                { 0x0004, "DiagFaultControlLoop" },
                { 0x0008, "DiagFaultTriacOver"   },
                { 0x0010, "DiagFaultColdOver"    },
                { 0x0020, "DiagFaultTempRiseLow" },
                { 0x0040, "DiagBitReserved"      },
                { 0x0080, "DiagBitReserved"      },
                { 0x0100, "DiagErrorBattVeryLow" },
                { 0x0200, "DiagErrorBattLow"     },
                { 0x0400, "DiagErrorSupplyLow"   },
                { 0x0800, "DiagErrorBattDisconn" },
                { 0x1000, "DiagBitReserved"      },
                { 0x2000, "DiagBitReserved"      },
                { 0x4000, "DiagBitReserved"      },
                { 0x8000, "DiagBitReserved"      }
                };

            /// <summary>
            /// Serves the COMPACT and COMPACT2 families.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, string> diagMapModularCompactLite = new System.Collections.Generic.Dictionary<uint, string> {
                { 0x0001, "DiagFaultHeaterOver"       },
                { 0x0002, "DiagFaultThermal1"         },
                { 0x0004, "DiagFaultControlLoop"      },
                { 0x0008, "DiagFaultThermal2"         },
                { 0x0010, "DiagFaultColdOver"         },
                { 0x0020, "DiagBitReserved"           },
                { 0x0040, "DiagFaultTempOutSpec"      },
                { 0x0080, "DiagFaultEepromCrc"        },
                { 0x0100, "DiagErrorBattDisconn"      },
                { 0x0200, "DiagErrorBattLow"          },
                { 0x0400, "DiagErrorSupplyDisconn"    },
                { 0x0800, "DiagErrorSupplyLow"        },
                { 0x1000, "DiagErrorPumpOvercurrent"  },
                { 0x2000, "DiagErrorPumpShorted"      },
                { 0x4000, "DiagBitReserved"           },
                { 0x8000, "DiagBitReserved"           }
                };

            /// <summary>
            /// Serves the CPLUS family, including variant keys such as 0x100A.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, string> diagMapModularDensityCPlus = new System.Collections.Generic.Dictionary<uint, string> {
                { 0x0001, "DiagFaultHeaterOver"      },
                { 0x0002, "DiagFaultThermal1"        },
                { 0x0004, "DiagFaultThermal2"        },
                { 0x0008, "DiagFaultThermal3"        },
                { 0x0010, "DiagFaultColdOver"        },
                { 0x0020, "DiagFaultTriacOver"       },
                { 0x0040, "DiagFaultTempOutSpec"     },
                { 0x0080, "DiagFaultEepromCrc"       },
                { 0x0100, "DiagErrorBattDisconn"     },
                { 0x0200, "DiagErrorBattLow"         },
                { 0x0400, "DiagErrorSupplyDisconn"   },
                { 0x0800, "DiagErrorSupplyLow"       },
                { 0x1000, "DiagErrorPumpOvercurrent" },
                { 0x2000, "DiagErrorPumpShorted"     },
                { 0x4000, "DiagBitReserved"          },
                { 0x8000, "DiagBitReserved"          }
                };

            /// <summary>
            /// Serves the TEMPEST family. Its bit meanings differ from the other maps in most
            /// positions, so messages must not be looked up in the wrong map.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, string> diagMapTempest = new System.Collections.Generic.Dictionary<uint, string> {
                { 0x0001, "DiagFaultCoilOver"       },
                { 0x0002, "DiagFaultDriverOutRange" },
                { 0x0004, "DiagFaultRelayOver"      },
                { 0x0008, "DiagFaultSenseTempOver"  },
                { 0x0010, "DiagFaultPcbTempOver"    },
                { 0x0020, "DiagFaultCoilOutSpec"    },
                { 0x0040, "DiagFaultCoilBroken"     },
                { 0x0080, "DiagFaultEepromCrc"      },
                { 0x0100, "DiagErrorMainBattLow"    },
                { 0x0200, "DiagErrorMainBattLoad"   },
                { 0x0400, "DiagErrorSenseTempOver"  },
                { 0x0800, "DiagErrorPcbHotOver"     },
                { 0x1000, "DiagErrorPcbColdOver"    },
                { 0x2000, "DiagErrorPumpOvercurrent"},
                { 0x4000, "DiagErrorPumpShorted"    },
                { 0x8000, "DiagBitReserved"         }
                };

            /// <summary>
            /// Picks the map from the family of the detected mtype. Both an mtype missing from
            /// typeMap and the 0x00 entry, whose family is UNKNOWN, yield a new empty map.
            /// SelfdiagMessages then reports every set bit as DiagBitReserved.
            /// </summary>
            private static System.Collections.Generic.Dictionary<uint, string> GetSelfdiagMap() {
                if (typeMap.ContainsKey(mtype)) {
                    switch (typeMap[mtype].Item5) {
                    case EASY:
                    case FAST:
                    case FAST_PLUS:
                        return diagMapEasyFast;
                    case COMPACT:
                    case COMPACT2:
                        return diagMapModularCompactLite;
                    case CPLUS:
                        return diagMapModularDensityCPlus;
                    case TEMPEST:
                        return diagMapTempest;
                    default:
                        break;
                    }
                }
                return new System.Collections.Generic.Dictionary<uint, string>();
            }

            /// <summary>
            /// Variable table for protocol A02 (Version 0x0102). For example, shtime is STATIC |
            /// READ | WRITE | 0x02, so it travels as two hex digits and is written with the 2000 ms
            /// timeout.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, uint> varA02 = new System.Collections.Generic.Dictionary<string, uint> {
                { "shtype",    STATIC | READ | WRITE | 0x01 },
                { "shtime",    STATIC | READ | WRITE | 0x02 },
                { "shmark",    STATIC | READ | WRITE | 0x02 },
                { "shspace",   STATIC | READ | WRITE | 0x02 },
                { "shnum",     STATIC | READ | WRITE | 0x02 },
                { "shspeed",   READ | WRITE | 0x01 },
                { "arm",       READ | WRITE | 0x01 },
                { "standby",   READ | WRITE | 0x01 },
                { "sleep",     READ | WRITE | 0x01 },
                { "failedshot",READ | WRITE | 0x01 },
                { "buzzer",    READ | WRITE | 0x01 },
                { "armblank",  STATIC | READ | WRITE | 0x02 },
                { "fireblank", STATIC | READ | WRITE | 0x02 },
                { "hostdata",  STATIC | READ | WRITE | 0x08 },
                { "status",    READ | 0x02 },
                { "selfdiag",  READ | 0x04 },
                { "ontime",    READ | 0x06 },
                { "fogtime",   READ | 0x04 },
                { "fogleft",   READ | 0x02 },
                { "fogshot",   READ | 0x04 },
                { "Tsetpoint", READ | 0x04 },
                { "Tboil",     READ | 0x04 },
                { "empty",     READ | 0x01 },
                { "cylstat",   READ | 0x02 },
                { "tamper",    READ | 0x01 },
                { "mains",     READ | 0x01 },
                { "ready",     READ | 0x01 },
                { "memlock",   READ | 0x01 },
                { "shotnum",   READ | 0x04 },
                { "mtype",     READ | 0x02 }
                };

            /// <summary>
            /// Table for A03 (0x0103). A name missing from the current table makes GetVar and
            /// SetVar return false without sending anything.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, uint> varA03 = new System.Collections.Generic.Dictionary<string, uint> {
                { "shtime",    STATIC | READ | WRITE | 0x02 },
                { "shtimetmp", WRITE | READ | 0x02 },
                { "arm",       WRITE | READ | 0x01 },
                { "failedshot",WRITE | READ | 0x01 },
                { "hostdata",  STATIC | READ | WRITE | 0x08 },
                { "selfdiag",  READ | 0x04 },
                { "ontime",    READ | 0x06 },
                { "fogleft",   READ | 0x02 },
                { "Tboil",     READ | 0x04 },
                { "empty",     READ | 0x01 },
                { "ready",     READ | 0x01 },
                { "shotnum",   READ | 0x04 },
                { "mtype",     READ | 0x02 },
                { "fwver",     READ | 0x03 }
                };

            /// <summary>
            /// Table for A06 (0x0106). It adds the clock variables time and date, both static, with
            /// 6 and 8 digits.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, uint> varA06 = new System.Collections.Generic.Dictionary<string, uint> {
                { "time",      STATIC | READ | WRITE | 0x06 },
                { "date",      STATIC | READ | WRITE | 0x08 },
                { "shtime",    WRITE | STATIC | READ | 0x02 },
                { "shtimetmp", WRITE | READ | 0x02 },
                { "arm",       WRITE | READ | 0x01 },
                { "failedshot",WRITE | READ | 0x01 },
                { "hostdata",  STATIC | READ | WRITE | 0x08 },
                { "selfdiag",  READ | 0x04 },
                { "ontime",    READ | 0x06 },
                { "fogleft",   READ | 0x02 },
                { "Tboil",     READ | 0x04 },
                { "empty",     READ | 0x01 },
                { "ready",     READ | 0x01 },
                { "tamper",    READ | 0x01 },
                { "shotnum",   READ | 0x04 },
                { "mtype",     READ | 0x02 },
                { "logsnum",   READ | 0x03 },
                { "fwver",     READ | 0x03 }
                };

            /// <summary>
            /// Table for A07 (0x0107). It extends A06 with the writable inputs trig, in0 and in1
            /// and several read-only board values.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, uint> varA07 = new System.Collections.Generic.Dictionary<string, uint> {
                { "time",      STATIC | READ | WRITE | 0x06 },
                { "date",      STATIC | READ | WRITE | 0x08 },
                { "shtime",    WRITE | STATIC | READ | 0x02 },
                { "shtimetmp", WRITE | READ | 0x02 },
                { "arm",       WRITE | READ | 0x01 },
                { "failedshot",WRITE | READ | 0x01 },
                { "hostdata",  STATIC | READ | WRITE | 0x08 },
                { "selfdiag",  READ | 0x04 },
                { "ontime",    READ | 0x06 },
                { "fogleft",   READ | 0x02 },
                { "Tboil",     READ | 0x04 },
                { "empty",     READ | 0x01 },
                { "ready",     READ | 0x01 },
                { "tamper",    READ | 0x01 },
                { "shotnum",   READ | 0x04 },
                { "mtype",     READ | 0x02 },
                { "logsnum",   READ | 0x03 },
                { "trig",      WRITE | READ | 0x01 },
                { "in0",       WRITE | READ | 0x01 },
                { "in1",       WRITE | READ | 0x01 },
                { "shooting",  READ | 0x01 },
                { "dipswitch", READ | 0x08 },
                { "fwver",     READ | 0x03 },
                { "boardin",   READ | 0x04 },
                { "boardout",  READ | 0x04 },
                { "setser",    WRITE | READ | 0x01 }
                };

            /// <summary>
            /// Table for B01 (0x0201). calvalue is the one static variable here besides shtime and
            /// hostdata.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, uint> varB01 = new System.Collections.Generic.Dictionary<string, uint> {
                { "shtime",    WRITE | STATIC | READ | 0x02 },
                { "shtimetmp", WRITE | READ | 0x02 },
                { "arm",       WRITE | READ | 0x01 },
                { "trig",      WRITE | READ | 0x01 },
                { "failedshot",WRITE | READ | 0x01 },
                { "hostdata",  STATIC | READ | WRITE | 0x08 },
                { "selfdiag",  READ | 0x04 },
                { "ontime",    READ | 0x06 },
                { "fogleft",   READ | 0x02 },
                { "empty",     READ | 0x01 },
                { "ready",     READ | 0x01 },
                { "shotnum",   READ | 0x04 },
                { "vbatt",     READ | 0x04 },
                { "vext",      READ | 0x04 },
                { "tpcb",      READ | 0x02 },
                { "service",   WRITE | READ | 0x01 },
                { "mtype",     READ | 0x02 },
                { "eecycles",  READ | 0x04 },
                { "fwver",     READ | 0x03 },
                { "caldone",   READ | 0x01 },
                { "calvalue",  STATIC | READ | WRITE | 0x04 },
                { "dipswitch", READ | 0x08 },
                { "endshot",   READ | 0x02 }
                };

            /// <summary>
            /// Keyed by Version as SetRemote computes it: letter index times 256 plus the number,
            /// so A02 is 0x0102 and B01 is 0x0201. A Version not listed here makes every Enum call
            /// empty and every GetVar and SetVar fail.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<uint, System.Collections.Generic.Dictionary<string, uint>> varMap = new System.Collections.Generic.Dictionary<uint, System.Collections.Generic.Dictionary<string, uint>> {
                { 0x0102, varA02 },
                { 0x0103, varA03 },
                { 0x0106, varA06 },
                { 0x0107, varA07 },
                { 0x0201, varB01 }
                };

            /// <summary>
            /// Each key is a regular expression matched against the whole event text, and each
            /// value is a resource key. Capturing groups become format arguments. FormatLogEvent
            /// anchors every pattern, so PUMPOVRL does not match PUMPOVRLRESET and the order of
            /// similar names is irrelevant.
            /// </summary>
            private static readonly System.Collections.Generic.Dictionary<string, string> eventParse = new System.Collections.Generic.Dictionary<string, string> {
                { "POWERON",              "EventPOWERON" },
                { "RESET",                "EventRESET" },
                { "ARMED",                "EventARMED" },
                { "DISARMED",             "EventDISARMED" },
                { "READY",                "EventREADY" },
                { "NOTREADY",             "EventNOTREADY" },
                { "FIRESTART",            "EventFIRESTART" },
                { "FIREEND",              "EventFIREEND" },
                { "EMPTY",                "EventEMPTY" },
                { "TANKRESET",            "EventTANKRESET" },
                { "TAMPOPEN",             "EventTAMPOPEN" },
                { "TAMPCLOSED",           "EventTAMPCLOSED" },
                { "S([0-9])P([0-9A-F]{2})V([0-9A-F]{2})", "EventSHOTEVENT" },
                { "NOVBATT([0-9A-F]{4})", "EventNOVBATT" },
                { "BATTCNTD([0-9A-F]{4})","EventBATTCNTD" },
                { "VBATTLOW([0-9A-F]{4})","EventVBATTLOW" },
                { "VBATTOK([0-9A-F]{4})", "EventVBATTOK" },
                { "NOVALIM([0-9A-F]{4})", "EventNOVALIM" },
                { "VALIMCNTD([0-9A-F]{4})","EventVALIMCNTD" },
                { "VALIMLOW([0-9A-F]{4})","EventVALIMLOW" },
                { "VALIMOK([0-9A-F]{4})", "EventVALIMOK" },
                { "VACMISSING",           "EventVACMISSING" },
                { "PUMPOVRL",             "EventPUMPOVRL" },
                { "PUMPOVRLRESET",        "EventPUMPOVRLRESET" },
                { "PUMPSHORT",            "EventPUMPSHORT" },
                { "PUMPSHORTRESET",       "EventPUMPSHORTRESET" },
                { "TEMPTCFLT",            "EventTEMPTCFLT" },
                { "HWTCFLT",              "EventHWTCFLT" },
                { "TCOLDJFLT",            "EventTCOLDJFLT" },
                { "TTRIACFLT",            "EventTTRIACFLT" },
                { "THNRGFLT",             "EventTHNRGFLT" },
                { "THLOOPFLT",            "EventTHLOOPFLT" },
                { "THTRANSFLT",           "EventTHTRANSFLT" },
                { "EECRCFLT",             "EventEECRCFLT" }
                };

            /// <summary>
            /// Returns the input unchanged when no pattern matches. Shot events and voltage events
            /// have their group values rebuilt into new arguments first. Other patterns with groups
            /// pass the group strings straight to string.Format.
            /// </summary>
            public static string FormatLogEvent(string rawEvent) {
                foreach (string key in Machine.eventParse.Keys) {
                    // The ^ and $ anchors make each key match the whole string, never a part of
                    // it.
                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(rawEvent, "^" + key + "$");
                    if (m.Success) {
                        string desc = Machine.eventParse[key];
                        // Groups.Count includes the whole match, so a pattern without groups
                        // reports 1 and takes the else branch.
                        if (m.Groups.Count > 1) {
                            object[] p = new object[m.Groups.Count - 1];
                            for (int i = 1; i < m.Groups.Count; i++) {
                                p[i - 1] = m.Groups[i].Value;
                            }
                            // Example: S3P05V02 gives shot 3, physical bits 0x05 and virtual bits
                            // 0x02. The text becomes ARM=1, TRG=0, IN0=1, IN1=0, PIR=0, arm=0,
                            // trig=1, in0=0, in1=0.
                            if (desc == "EventSHOTEVENT") {
                                // The shot number is parsed as one decimal digit, while the other
                                // two fields are hex. These locals shadow the arrays of the same
                                // name, which is why the loops reach the arrays through Machine.
                                uint shotNumber = uint.Parse((string)p[0]);
                                uint physicalInputs = uint.Parse((string)p[1], System.Globalization.NumberStyles.HexNumber);
                                uint virtualInputs = uint.Parse((string)p[2], System.Globalization.NumberStyles.HexNumber);
                                string inputsDescription = "";
                                for (int i=0; i<Machine.physicalInputs.Length; i++) {
                                    if (inputsDescription.Length > 0) {
                                        inputsDescription += ", ";
                                    }
                                    inputsDescription += Machine.physicalInputs[i] + "=" + (((physicalInputs & (1u << i)) != 0) ? "1" : "0");
                                }
                                for (int i=0; i<Machine.virtualInputs.Length; i++) {
                                    if (inputsDescription.Length > 0) {
                                        inputsDescription += ", ";
                                    }
                                    inputsDescription += Machine.virtualInputs[i] + "=" + (((virtualInputs & (1u << i)) != 0) ? "1" : "0");
                                }
                                p = new object[] { shotNumber, inputsDescription };
                            } else if (desc.Contains("BATT") || desc.Contains("ALIM")) {
                                float volt = uint.Parse((string)p[0], System.Globalization.NumberStyles.HexNumber) / 1000f;
                                string vstr = volt.ToString("F3") + "V";
                                p = new object[] { vstr };
                            }
                            // The resource text must contain placeholders matching the argument
                            // count: two for a shot event, one for a voltage event.
                            return string.Format(Machine.Resources.GetString(desc), p);
                        } else {
                            return Machine.Resources.GetString(desc);
                        }
                    }
                }
                return rawEvent;
            }

            /// <summary>
            /// Walks the model table, then looks up every bit of the four diagnostic maps in the en
            /// culture and again in the it culture.
            /// </summary>
            internal static void TestPrint() {
                TestPrintMachineTable();
                var culture = System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag("en");
                TestPrintDiagnosticTable("A02", diagMapEasyFast, culture);
                TestPrintDiagnosticTable("A03", diagMapModularCompactLite, culture);
                TestPrintDiagnosticTable("A07", diagMapModularDensityCPlus, culture);
                TestPrintDiagnosticTable("B01", diagMapTempest, culture);
                culture = System.Globalization.CultureInfo.GetCultureInfoByIetfLanguageTag("it");
                TestPrintDiagnosticTable("A02", diagMapEasyFast, culture);
                TestPrintDiagnosticTable("A03", diagMapModularCompactLite, culture);
                TestPrintDiagnosticTable("A07", diagMapModularDensityCPlus, culture);
                TestPrintDiagnosticTable("B01", diagMapTempest, culture);
            }

            /// <summary>
            /// b runs from 0 to 15 because FLT4 is 16. A bit missing from the map falls back to
            /// DiagBitReserved, as in SelfdiagMessages.
            /// </summary>
            private static void TestPrintDiagnosticTable(string title, System.Collections.Generic.Dictionary<uint, string> diag, System.Globalization.CultureInfo culture) {
                for (uint b = 0x00000000; b < FLT4; b++) {
                    uint mask = 1u << (int)b;
                    string diagMsg = (diag.ContainsKey(mask)) ? diag[mask] : "DiagBitReserved";
                    string localMsg = Resources.GetString(diagMsg, culture);
                }
            }

            /// <summary>
            /// Visits each typeMap entry and branches on its family.
            /// </summary>
            private static void TestPrintMachineTable() {
                foreach (uint i in typeMap.Keys) {
                    switch (typeMap[i].Item5) {
                    case EASY:
                    case FAST:
                    case FAST_PLUS:
                    case COMPACT:
                    case CPLUS:
                    case TEMPEST:
                    case COMPACT2:
                        break;
                    default:
                        break;
                    }
                }
            }
            /// <summary>
            /// For an unknown code, appends the code in hex to the UnknownMachine text. mtype 0x05
            /// gives " (05)". X2 is only a minimum width, so uint.MaxValue prints as FFFFFFFF.
            /// </summary>
            public static string ModelName {
                get {
                    if (typeMap.ContainsKey(mtype)) {
                        return typeMap[mtype].Item1;
                    }
                    return Resources.GetString("UnknownMachine") + string.Format(" ({0:X2})", mtype);
                }
            }
            /// <summary>
            /// Returns 0 for an unknown model, which cannot be told apart from the many table
            /// entries whose duration is 0.
            /// </summary>
            public static uint TestShotDuration {
                get {
                    if (typeMap.ContainsKey(mtype)) {
                        return typeMap[mtype].Item2;
                    }
                    return 0;
                }
            }
            /// <summary>
            /// Returns 0 for an unknown model.
            /// </summary>
            public static uint MinShotTime {
                get {
                    if (typeMap.ContainsKey(mtype)) {
                        return typeMap[mtype].Item3;
                    }
                    return 0;
                }
            }
            /// <summary>
            /// Returns 0 for an unknown model. For a variant key this is the value AutoDetect
            /// probes with.
            /// </summary>
            public static uint MaxShotTime {
                get {
                    if (typeMap.ContainsKey(mtype)) {
                        return typeMap[mtype].Item4;
                    }
                    return 0;
                }
            }
            /// <summary>
            /// Each Enum method filters the current Version's table by flag bits. The table is
            /// chosen at call time, but the filter runs only when the result is enumerated. Before
            /// SetRemote succeeds, Version is 0, which has no table, so all six Enum methods return
            /// an empty sequence.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumAllReadVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & READ) != 0 select kv.Key;
            }
            /// <summary>
            /// Readable variables flagged STATIC, which SetVar writes with the longer timeout.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumStaticReadVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & READ) != 0 && (kv.Value & STATIC) != 0 select kv.Key;
            }
            /// <summary>
            /// Readable variables without STATIC, such as status counters and sensor readings.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumVolatileReadVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & READ) != 0 && (kv.Value & STATIC) == 0 select kv.Key;
            }
            /// <summary>
            /// Every variable with WRITE, static or not.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumAllWriteVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & WRITE) != 0 select kv.Key;
            }
            /// <summary>
            /// Writable STATIC variables; SetVar waits up to 2000 ms plus the reply estimate for
            /// their acknowledgement.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumStaticWriteVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & WRITE) != 0 && (kv.Value & STATIC) != 0 select kv.Key;
            }
            /// <summary>
            /// Writable variables without STATIC; SetVar waits 100 ms plus the reply estimate for
            /// them.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<string> EnumVolatileWriteVars() {
                if (!varMap.ContainsKey(LORRONIX.Version))
                    return Enumerable.Empty<string>();
                return from kv in varMap[LORRONIX.Version] where (kv.Value & WRITE) != 0 && (kv.Value & STATIC) == 0 select kv.Key;
            }
            /// <summary>
            /// Returns 0 for an unknown version or name. ontime, for example, gives 6 in every
            /// table.
            /// </summary>
            public static int GetVarDigits(string name) {
                if (!varMap.ContainsKey(LORRONIX.Version) || !varMap[LORRONIX.Version].ContainsKey(name)) 
                    return 0;
                return (int)(varMap[LORRONIX.Version][name] & DIGITS);
            }
            /// <summary>
            /// Refuses names that are absent from the current table or lack READ, without any
            /// serial traffic, and sets val to uint.MaxValue. Otherwise it reads with the table's
            /// digit count and a 100 ms base timeout, and tries once more if the first read fails.
            /// </summary>
            public static bool GetVar(string name, out uint val) {
                if (!varMap.ContainsKey(LORRONIX.Version) || !varMap[LORRONIX.Version].ContainsKey(name) || (varMap[LORRONIX.Version][name] & READ) == 0) {
                    val = uint.MaxValue;
                    return false;
                }
                // The || runs the second read only on failure. val then holds that attempt's
                // result, uint.MaxValue if it also fails.
                return LORRONIX.ReadInteger(name, (int)(varMap[LORRONIX.Version][name] & DIGITS), out val, 100) || LORRONIX.ReadInteger(name, (int)(varMap[LORRONIX.Version][name] & DIGITS), out val, 100);
            }
            /// <summary>
            /// Refuses names absent from the current table or lacking WRITE, without sending
            /// anything. A second write is sent only if the first is not acknowledged. The timeout
            /// follows the STATIC flag: shtime waits 2000 ms plus the estimate, arm 100 ms plus the
            /// estimate.
            /// </summary>
            public static bool SetVar(string name, uint val) {
                if (!varMap.ContainsKey(LORRONIX.Version) || !varMap[LORRONIX.Version].ContainsKey(name) || (varMap[LORRONIX.Version][name] & WRITE) == 0) {
                    return false;
                }
                return LORRONIX.WriteInteger(name, (int)(varMap[LORRONIX.Version][name] & DIGITS), val, ((varMap[LORRONIX.Version][name] & STATIC) != 0 ? 2000 : 100)) ||
                       LORRONIX.WriteInteger(name, (int)(varMap[LORRONIX.Version][name] & DIGITS), val, ((varMap[LORRONIX.Version][name] & STATIC) != 0 ? 2000 : 100));
            }

            /// <summary>
            /// Inspects only bits 0 to 15 and ignores higher bits. Messages come out in bit order,
            /// low to high, and zero gives an empty array. Example for an EASY-family model: 0x0201
            /// sets bits 0 and 9, giving the texts for DiagFaultHeaterOver and DiagErrorBattLow.
            /// </summary>
            public static string[] SelfdiagMessages(uint selfdiag) {
                var diagMap = GetSelfdiagMap();
                var messages = new string[] { };
                for (int i=0; i<16; i++) {
                    uint mask = 1u << i;
                    if ((selfdiag & mask) != 0) {
                        string diagMsg = diagMap.ContainsKey(mask) ? diagMap[mask] : "DiagBitReserved";
                        // Append plus ToArray builds a new array for each set bit, at most 16
                        // times.
                        messages = messages.Append(Resources.GetString(diagMsg)).ToArray();
                    }
                }
                return messages;
            }

            /// <summary>
            /// Tries 1200 baud and then 4800, each with two REMOTE attempts 1 s apart, and stops at
            /// the first nonzero Version. On success the port stays open at that rate and comBaud
            /// records it; on failure the port is closed. Debugger.Clear runs before every attempt.
            /// </summary>
            private static bool AutoDetectBaudrate(string portName) {
                LORRONIX.Open(portName, 1200);
                Debugger.Clear();
                // SetRemote returns a nonzero Version only for a well-formed version reply whose
                // letter is A to Z.
                if (LORRONIX.SetRemote() > 0) {
                    return true;
                }
                System.Threading.Thread.Sleep(1000);
                Debugger.Clear();
                if (LORRONIX.SetRemote() > 0) {
                    return true;
                }
                LORRONIX.Close();
                // The 1 s pause separates closing the port from reopening it at the next rate.
                System.Threading.Thread.Sleep(1000);
                LORRONIX.Open(portName, 4800);
                Debugger.Clear();
                if (LORRONIX.SetRemote() > 0) {
                    return true;
                }
                System.Threading.Thread.Sleep(1000);
                Debugger.Clear();
                if (LORRONIX.SetRemote() > 0) {
                    return true;
                }
                LORRONIX.Close();
                Debugger.Clear();
                return false;
            }

            /// <summary>
            /// Needs, in order, a working baud rate, an acknowledged NOP and a readable mtype. The
            /// mtype read goes through GetVar, so it also needs a table for the reported Version
            /// that contains mtype. Each failure returns false, with mtype left at uint.MaxValue if
            /// the read itself failed.
            /// </summary>
            public static bool AutoDetect(string portName) {
                if (!AutoDetectBaudrate(portName))
                    return false;
                if (!LORRONIX.Heartbeat() || !GetVar("mtype", out mtype))
                    return false;
                // Some models share an mtype with a variant registered under mtype | VARIANT_F. For
                // example, 0x0A has max shot time 0x14, while 0x100A has 0x1E. The variant is
                // adopted only if the device accepts, stores and reads back the variant's larger
                // temporary shot time. Once the write is accepted, the temporary value is reset to 0
                // whatever the read-back gives (the single & still runs the reset).
                if (typeMap.ContainsKey(mtype | VARIANT_F)) {
                    uint temporaryShotTimeTest = typeMap[mtype | VARIANT_F].Item4;
                    if (SetVar("shtimetmp", temporaryShotTimeTest) && ((GetVar("shtimetmp", out var ff) && temporaryShotTimeTest == ff) & SetVar("shtimetmp", 0))) {
                        mtype |= VARIANT_F;
                    }
                }
                // The families numbered CPLUS and above (CPLUS, TEMPEST, COMPACT2) get 50 ms
                // between sends. All others, and unknown codes, keep MINWAIT (500 ms).
                if (typeMap.ContainsKey(mtype) && typeMap[mtype].Item5 >= CPLUS) {
                    LORRONIX.MINPERIOD = 50;
                } else {
                    LORRONIX.MINPERIOD = MINWAIT;
                }
                return true;
            }
        }

        /// <summary>
        /// Environment.TickCount of the last Send, used to keep sends at least MINPERIOD ms apart.
        /// It starts at 0.
        /// </summary>
        private static long lastSend = 0;
        /// <summary>
        /// Set true by a valid version reply in SetRemote and by an acknowledged Heartbeat. Set
        /// false when Recv gets no '$' or no line end in time, or when a Heartbeat goes
        /// unacknowledged.
        /// </summary>
        public static bool OnLine = false;
        /// <summary>
        /// Records whether the last exchange failed. SetRemote, WaitAck, ReadInteger and SendLog
        /// update it.
        /// </summary>
        private static bool Error = false;
        /// <summary>
        /// TickCount when the last '$' of a reply arrived.
        /// </summary>
        private static int lastOnline = 0;

        /// <summary>
        /// Protocol version as letter index times 256 plus number. It is 0 until a valid version
        /// reply and is reset to 0 at the start of every SetRemote.
        /// </summary>
        private static uint Version = 0;
        /// <summary>
        /// Minimum gap between sends in ms. It starts at 500 and is later set by AutoDetect.
        /// </summary>
        private static int MINPERIOD = 500;
        /// <summary>
        /// Text form such as A07. It keeps its last value when a later SetRemote fails.
        /// </summary>
        public static string ProtoVersion = "";
        /// <summary>
        /// Baud rate of the open port, used to size reply timeouts; 1200 until Open sets it.
        /// </summary>
        private static int comBaud = 1200;

        /// <summary>
        /// Closes any previous port first, so switching rates takes a single call. NewLine is a
        /// carriage return for both WriteLine and ReadLine, and RTS and DTR are raised.
        /// </summary>
        public static void Open(string portName, int baudRate) {
            Close();
            com = new SerialPort(portName, baudRate) {
                NewLine = "\r",
                RtsEnable = true,
                DtrEnable = true
            };

            // If the port is missing or busy, SerialPort.Open throws and comBaud keeps its
            // previous value.
            com.Open();
            comBaud = baudRate;

            // pause after opening port before flushing serial buffer
            System.Threading.Thread.Sleep(100);
            // After the pause, input is cleared twice: DiscardInBuffer, then byte reads of
            // anything still reported. The 50 ms read timeout keeps a vanished byte from blocking
            // long.
            com.DiscardInBuffer();
            com.ReadTimeout = 50;
            try {
                while (com.BytesToRead > 0) {
                    com.ReadByte();
                }
            } catch (TimeoutException) {
            }
        }

        /// <summary>
        /// com is left pointing at the closed port, so a later Send or Recv without Open throws
        /// from SerialPort.
        /// </summary>
        public static void Close() {
            if (com != null && com.IsOpen) {
                com.Close();
            }
        }

        /// <summary>
        /// Frames the command as buffer plus '*' plus four uppercase hex digits of the CRC of
        /// buffer and '*', then writes it ending in a carriage return. For example, "$NOP" goes out
        /// as "$NOP*" followed by its CRC. The frame is logged through Debugger.LogOut before
        /// writing.
        /// </summary>
        public static void Send(string buffer) {
            string s = buffer + "*";
            byte[] b = Encoding.ASCII.GetBytes(s);
            ushort crc = ComputeCRC16(b, b.Length);
            string crcs = crc.ToString("X4");
            s = s + crcs;
            // Drops leftover input so that Recv cannot take a stale line as the reply to this
            // command.
            com.DiscardInBuffer();
            com.ReadTimeout = 50;
            try {
                while (com.BytesToRead > 0) {
                    com.ReadByte();
                }
            } catch (TimeoutException) {
            }
            // Sleeps out the rest of MINPERIOD since the last send: with MINPERIOD 500 and 120 ms
            // elapsed, it sleeps 380 ms. A zero or negative delta, as after the tick counter
            // wraps, sends at once.
            long delta = Environment.TickCount - lastSend;
            if (delta > 0 && delta < MINPERIOD) {
                System.Threading.Thread.Sleep(MINPERIOD - (int)delta);
            }
            lastSend = Environment.TickCount;
            Debugger.LogOut("> " + s);
            com.WriteLine(s);
            // Pushes the bytes out before the caller starts timing its Recv.
            com.BaseStream.Flush();
        }

        /// <summary>
        /// Returns the payload length, or a negative code: -1 when no '$' arrives, -2 when no line
        /// end arrives in time, -3 for a bad character or misplaced '*', -4 for a non-hex CRC
        /// digit, -5 for a CRC mismatch. Only -1 and -2 clear OnLine. payload is empty on every
        /// failure.
        /// </summary>
        public static int Recv(int timeout, out string payload) {
            payload = "";
            // Bytes before the '$' are discarded. A single ReadByte may block up to timeout + 250
            // ms, so the wait for '$' can run past timeout.
            com.ReadTimeout = timeout + 250;
            int tStart = Environment.TickCount;
            int c = 0;
            while (Environment.TickCount - tStart <= timeout) {
                try {
                    c = com.ReadByte(); // ReadLine is not suitable for RCV signal processing
                    if (c == '$')
                        break;
                } catch (TimeoutException) {
                }
            }
            if (c != '$') {
                OnLine = false;
                return -1;
            }
            // The rest of the line gets only the time left of the budget, at least 1 ms.
            lastOnline = Environment.TickCount;
            int newtout = timeout - (lastOnline - tStart);
            com.ReadTimeout = (newtout > 0 ? newtout : 1);
            string s = "$";
            try {
                // ReadLine stops at the carriage return and drops it.
                s += com.ReadLine();
                Debugger.LogIn("< " + s);
            } catch (TimeoutException) {
                OnLine = false;
                return -2;
            }
            int len = s.Length;
            int p = 1;
            // The body, from index 1 up to the last 5 characters, may hold only letters, digits
            // and !"#$%&, characters. p then has to land on the '*' that precedes the four CRC
            // digits. A frame shorter than 6 characters has no room for them and is rejected.
            for (; p < len - 5; p++) {
                if (!(char.IsLetterOrDigit(s, p) || "!\"#$%&,".Contains(s[p]))) {
                    return -3;
                }
            }
            if (len < 6 || s[p] != '*') {
                return -3;
            }
            // Every character after the '*' must be a hex digit. With the length checks above,
            // there are exactly four of them.
            p++;
            for (; p < len; p++) {
                if (!Uri.IsHexDigit(s[p])) {
                    return -4;
                }
            }
            // The CRC covers everything up to and including the '*', which is what Send hashes.
            // For "$ACK*1234", the CRC of "$ACK*" is compared with 0x1234.
            byte[] b = Encoding.ASCII.GetBytes(s.Substring(0, len - 4));
            ushort crc = ComputeCRC16(b, b.Length);
            ushort rcrc = System.Convert.ToUInt16(s.Substring(len - 4), 16);
            if (crc != rcrc) {
                return -5;
            }
            // The payload keeps the leading '$' and drops '*' and the CRC, so a successful length
            // is at least 1 and callers test > 0.
            payload = s.Substring(0, len - 5);
            return payload.Length;
        }

        /// <summary>
        /// Uses the same shift-and-XOR loop as the common CRC-16 with reflected polynomial 0xA001
        /// and start value 0xFFFF, over the first length bytes. The last step swaps the two bytes
        /// and inverts every bit: a register of 0x1234 becomes 0x3412, then 0xCBED.
        /// </summary>
        public static ushort ComputeCRC16(byte[] data, int length) {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++) {
                crc ^= data[i];
                for (int j = 0; j < 8; j++) {
                    bool carry = (crc & 0x0001) != 0;
                    crc >>= 1;
                    if (carry) {
                        crc ^= 0xA001;
                    }
                }
            }
            // The shift is done in int, so bits above 16 appear; the ushort cast drops them.
            crc = (ushort)~((crc << 8) | (crc >> 8));
            return crc;
        }

        /// <summary>
        /// Estimates in ms the wire time of a reply plus MINWAIT. Each character counts 11 bit
        /// times, and the count is 9 fixed characters plus extraLen plus up to 64 from param.
        /// Adding comBaud before dividing adds 1 ms. Example at 1200 baud, no param, extraLen 6:
        /// (15 × 11000 + 1200) / 1200 = 138, plus 500 gives 638.
        /// </summary>
        public static int ExpectedReplyDuration(string param, int extraLen) {
            // Guards the division with a flat 100 ms.
            if (comBaud == 0) {
                return 100;
            }
            int v = (param != null ? Math.Min(param.Length, 64) : 0);
            return (((9 + extraLen + v) * 11000 + comBaud) / comBaud) + MINWAIT;
        }

        // build command without params
        private static void Command(string cmd) {
            // Formats CMD into a 64-character buffer, so Command("NOP") sends "$NOP".
            var sb = new System.Text.StringBuilder(64);
            _snwprintf(sb, 64, CMD, cmd);
            Send(sb.ToString());
        }

        // build command with an additional string param
        private static void Command(string cmd, string name) {
            // With CMD_STR, Command("READ", "arm") sends "$READ,arm".
            var sb = new System.Text.StringBuilder(64);
            _snwprintf(sb, 64, CMD_STR, cmd, name);
            Send(sb.ToString());
        }

        /// <summary>
        /// 500 ms serves as the default send spacing, the fixed slack in every reply estimate and
        /// the poll interval in SendCommand.
        /// </summary>
        private const int MINWAIT = 500;

        private const string CMD = "$%s";
        private const string CMD_STR = "$%s,%s";
        /// <summary>
        /// Filled in two stages. The first pass with a keyword, a name and a digit count gives, for
        /// DATA, shtime and 2, "$DATA,shtime,%02X". That result is either the scan pattern for a
        /// reply or, for WRITE, formatted once more with the value.
        /// </summary>
        private const string INTVAR_HEX = "$%s,%s,%%0%uX";
        /// <summary>
        /// Log index as four hex digits.
        /// </summary>
        private const string LOG_COMMAND = "$SENDLOG,%04X";
        /// <summary>
        /// Reply layout: a four-hex-digit log index, six two-digit decimal date and time fields, a
        /// two-hex-digit event code and the remaining text as description, nine fields in all.
        /// </summary>
        private const string LOG_FORMAT = "$LOG,%04X%02u%02u%02u%02u%02u%02u%02X%s";
        /// <summary>
        /// The only payload WaitAck accepts.
        /// </summary>
        private const string ACK = "$ACK";
        private const string REPLY = "$%4s";
        /// <summary>
        /// Version reply: one character and a two-digit number, as in "$VER,A07".
        /// </summary>
        private const string VER = "$VER,%c%02u";

        /// <summary>
        /// A reply "$VER,A07" gives l = 'A' and v = 7, so Version = 7 + 1 × 256 = 0x0107 and
        /// ProtoVersion = "A07"; B01 gives 0x0201. Version is cleared first, so every failure
        /// returns 0, which callers test.
        /// </summary>
        public static uint SetRemote() {
            Version = 0u;
            Command("REMOTE");
            char l = '\0';
            uint v = 0u;
            int q = Recv(100 + ExpectedReplyDuration(null, 6), out string r);
            // When Recv fails, its negative code is compared instead of a scan count and never
            // equals 2, so Error is set. A scanned character outside A to Z leaves Version 0
            // without touching Error.
            if ((q > 0 ? swscanf(r, VER, ref l, ref v) : q) == 2) {
                if (l >= 'A' && l <= 'Z') {
                    OnLine = true;
                    Error = false;
                    // Only the low byte of v is kept.
                    Version = (v & 0xFF) + (uint)(l - 'A' + 1) * 256;
                    ProtoVersion = String.Format("{0}{1:D2}", l, v);
                }
            } else {
                Error = true;
            }
            return Version;
        }

        /// <summary>
        /// Adds the time for a short reply to tout. It succeeds only when the payload is exactly
        /// "$ACK"; any other valid frame also counts as failure. The tuple expressions assign Error
        /// and yield the bool in one expression.
        /// </summary>
        private static bool WaitAck(int tout) {
            tout += ExpectedReplyDuration(null, 3);
            return (Recv(tout, out string r) > 0 && r == ACK)
                ? (Error = false, true).Item2
                : (Error = true, false).Item2;
        }

        /// <summary>
        /// Sends "$NOP" and makes OnLine follow the acknowledgement, so a failed heartbeat marks
        /// the link offline.
        /// </summary>
        public static bool Heartbeat() {
            Command("NOP");
            OnLine = WaitAck(100);
            return OnLine;
        }

        /// <summary>
        /// Handles commands the device keeps working on. It first needs the immediate
        /// acknowledgement, within 100 ms plus the estimate. It then sends a NOP every MINWAIT ms
        /// until one is acknowledged or tout ms have passed since the ack. The sleep precedes the
        /// first check, so at least one NOP is sent; each NOP adds its own wait, so the total can
        /// exceed tout.
        /// </summary>
        private static bool SendCommand(string name, int tout) {
            Command(name);
            if (!WaitAck(100))
                return false;
            int t = Environment.TickCount;
            do {
                System.Threading.Thread.Sleep(MINWAIT);
                if (Heartbeat())
                    return true;
            } while (Environment.TickCount - t < tout);
            return false;
        }

        /// <summary>
        /// Allows 3600 ms of polling after the acknowledgement.
        /// </summary>
        public static bool Shoot() {
            return SendCommand("SHOOT!", 3600);
        }

        /// <summary>
        /// Allows 1600 ms of polling after the acknowledgement.
        /// </summary>
        public static bool TankReset() {
            return SendCommand("TANKRESET", 1600);
        }

        /// <summary>
        /// Sends "$READ,name" and scans the reply against "$DATA,name,%0&lt;digits&gt;X", so the
        /// reply must echo the same name. For example, shtime with 2 digits expects a reply like
        /// "$DATA,shtime,1E". Success needs exactly one scanned field; otherwise val is
        /// uint.MaxValue and Error is set.
        /// </summary>
        private static bool ReadInteger(string name, int digits, out uint val, int tout) {
            Command("READ", name);
            // The estimate counts 8 extra characters plus the name length, capped at 64.
            tout += ExpectedReplyDuration(name, 8);
            var sb = new System.Text.StringBuilder(64);
            _snwprintf(sb, 64, INTVAR_HEX, "DATA", name, digits);
            var r = Recv(tout, out string s);
            val = 0u;
            // A failed Recv skips the scan, and its count of 0 takes the failure branch.
            return (r > 0 ? swscanf(s, sb.ToString(), ref val) : 0) == 1
                ? (Error = false, true).Item2
                : (Error = true, (val = uint.MaxValue), false).Item3;
        }

        /// <summary>
        /// The first format builds "$WRITE,name,%0&lt;digits&gt;X" and the second fills in val. For
        /// example, arm with 1 digit and val 1 sends "$WRITE,arm,1", and shtime with 2 digits and
        /// val 30 sends "$WRITE,shtime,1E". Success means an exact $ACK within tout plus the reply
        /// estimate added by WaitAck.
        /// </summary>
        private static bool WriteInteger(string name, int digits, uint val, int tout) {
            var sb = new System.Text.StringBuilder(64);
            _snwprintf(sb, 64, INTVAR_HEX, "WRITE", name, digits);
            _snwprintf(sb, 64, sb.ToString(), val);
            Send(sb.ToString());
            return WaitAck(tout);
        }

        /// <summary>
        /// These fixed-name readers call ReadInteger directly with their own digit counts. They
        /// never consult varMap, so they send the request even when the current table lacks the
        /// name.
        /// </summary>
        public static bool GetReady(out uint val) {
            return ReadInteger("ready", 1, out val, 100);
        }

        public static bool GetArmed(out uint val) {
            return ReadInteger("arm", 1, out val, 100);
        }

        public static bool GetTamper(out uint val) {
            return ReadInteger("tamper", 1, out val, 100);
        }

        public static bool GetEmpty(out uint val) {
            return ReadInteger("empty", 1, out val, 100);
        }

        public static bool GetSelfDiag(out uint val) {
            return ReadInteger("selfdiag", 4, out val, 100);
        }

        public static bool GetFailedShot(out uint val) {
            return ReadInteger("failedshot", 1, out val, 100);
        }

        public static bool GetShooting(out uint val) {
            return ReadInteger("shooting", 1, out val, 100);
        }

        public static bool GetMains(out uint val) {
            return ReadInteger("mains", 1, out val, 100);
        }

        public static bool GetShotTime(out uint val) {
            return ReadInteger("shtime", 2, out val, 100);
        }

        public static bool GetBuzzer(out uint val) {
            return ReadInteger("buzzer", 1, out val, 100);
        }

        public static bool GetStatus(out uint val) {
            return ReadInteger("status", 2, out val, 100);
        }

        public static bool GetOnTime(out uint val) {
            return ReadInteger("ontime", 6, out val, 100);
        }

        public static bool GetBoilTemp(out uint val) {
            return ReadInteger("Tboil", 4, out val, 100);
        }

        public static bool GetShotNumber(out uint val) {
            return ReadInteger("shotnum", 4, out val, 100);
        }

        public static bool GetMachineType(out uint val) {
            return ReadInteger("mtype", 2, out val, 100);
        }

        public static bool GetMachineVersion(out uint val) {
            return ReadInteger("fwver", 3, out val, 100);
        }

        public static bool GetFogLeft(out uint val) {
            return ReadInteger("fogleft", 2, out val, 100);
        }

        public static bool GetHostData(out uint val) {
            return ReadInteger("hostdata", 8, out val, 100);
        }

        public static bool GetClockTime(out uint val) {
            return ReadInteger("time", 6, out val, 100);
        }

        public static bool GetClockDate(out uint val) {
            return ReadInteger("date", 8, out val, 100);
        }

        public static bool GetPartialService(out uint val) {
            return ReadInteger("service", 1, out val, 100);
        }

        public static bool GetCalibrationFlag(out uint val) {
            return ReadInteger("caldone", 1, out val, 100);
        }

        public static bool GetExternalVoltage(out uint val) {
            return ReadInteger("vext", 4, out val, 100);
        }

        public static bool GetBatteryVoltage(out uint val) {
            return ReadInteger("vbatt", 4, out val, 100);
        }

        public static bool GetLogsNum(out uint val) {
            return ReadInteger("logsnum", 4, out val, 100);
        }

        /// <summary>
        /// These writers also bypass varMap. shtime, hostdata, time and date wait 2000 ms for the
        /// acknowledgement, matching their STATIC flag in the tables; the rest wait 100 ms.
        /// </summary>
        public static bool SetArmed(uint val) {
            return WriteInteger("arm", 1, val, 100);
        }

        public static bool SetBuzzer(uint val) {
            return WriteInteger("buzzer", 1, val, 100);
        }

        public static bool SetShotTime(uint val) {
            return WriteInteger("shtime", 2, val, 2000);
        }

        public static bool SetTemporaryShotTime(uint val) {
            return WriteInteger("shtimetmp", 2, val, 100);
        }

        public static bool SetFailedShot(uint val) {
            return WriteInteger("failedshot", 1, val, 100);
        }

        /// <summary>
        /// shake, and alarm below, appear in no varMap table, so SetVar refuses both names and only
        /// these direct calls write them.
        /// </summary>
        public static bool SetShake(uint val) {
            return WriteInteger("shake", 1, val, 100);
        }

        public static bool SetAlarm(uint val) {
            return WriteInteger("alarm", 1, val, 100);
        }

        public static bool SetHostData(uint val) {
            return WriteInteger("hostdata", 8, val, 2000);
        }

        public static bool SetClockTime(uint val) {
            return WriteInteger("time", 6, val, 2000);
        }

        public static bool SetClockDate(uint val) {
            return WriteInteger("date", 8, val, 2000);
        }

        public static bool SetPartialService(uint val) {
            return WriteInteger("service", 1, val, 100);
        }

        /// <summary>
        /// Requests entry numlog; 5 goes out as "$SENDLOG,0005". The reply is parsed with
        /// LOG_FORMAT, and on success every output comes from it, with the trailing text as
        /// description. The numlog parameter is reused as the scan target for the reply's index,
        /// which the caller does not see.
        /// </summary>
        public static bool SendLog(uint numlog, out uint year, out uint month, out uint day, out uint hour, out uint min, out uint sec, out uint eventCode, out string description) {
            var sb = new System.Text.StringBuilder(64);
            _snwprintf(sb, 64, LOG_COMMAND, numlog);
            Send(sb.ToString());
            // The estimate allows 44 extra characters, plus a 100 ms base.
            bool e = Recv(100 + ExpectedReplyDuration(null, 44), out string sr) > 0;
            // Outputs are zeroed before the scan, so fields it does not reach hold 0 until the
            // failure branch overwrites them.
            year = month = day = hour = min = sec = eventCode = 0u;
            numlog = 0u;
            // The scan runs even when Recv failed, because e guards the result. The same
            // StringBuilder that held the request receives the description.
            int p = swscanf(sr, LOG_FORMAT, ref numlog, ref year, ref month, ref day, ref hour, ref min, ref sec, ref eventCode, sb);
            // Nine fields: index, six date and time parts, event code and description.
            if (e && p == 9) {
                description = sb.ToString();
                return (Error = false, true).Item2;
            }
            // On failure, every numeric output is set to uint.MaxValue and the description is
            // empty.
            year = month = day = hour = min = sec = eventCode = uint.MaxValue;
            description = string.Empty;
            return (Error = true, false).Item2;
        }
    }
}
