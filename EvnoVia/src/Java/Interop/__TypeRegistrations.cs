/*
 * Tells the Android binding runtime which managed type wraps each Java class in ten packages.
 * RegisterPackages hands TypeManager two parallel arrays, package paths and lookup delegates
 * matched by index. When the runtime needs the managed type for a Java class in one of those
 * packages, it calls the matching delegate with the class name. Each delegate builds its package's
 * mapping table on first use, keeps it in a static field, and passes it to Lookup, which turns the
 * managed type name it finds into a Type.
 */
using System;

using Android.Runtime;

namespace Java.Interop
{
    internal class __TypeRegistrations
    {
        /// <summary>
        /// There is one lazily built table per package, null until the matching lookup delegate
        /// first runs. Each entry is a Java class name and a managed type name joined by a colon.
        /// </summary>
        static string[] package_com_evnovia_agent_mappings;
        static string[] package_com_evnovia_agent_comm_mappings;
        static string[] package_com_evnovia_agent_comm_ssl_mappings;
        static string[] package_com_evnovia_agent_conf_mappings;
        static string[] package_com_evnovia_agent_crash_mappings;
        static string[] package_com_evnovia_agent_data_mappings;
        static string[] package_com_evnovia_agent_db_mappings;
        static string[] package_com_evnovia_agent_metrics_mappings;
        static string[] package_com_evnovia_agent_util_mappings;
        static string[] package_com_evnovia_app_mappings;

        public static void RegisterPackages ()
        {
            // The two arrays must keep the same length and order, because the delegate at index i
            // serves the package at index i. A package added without its delegate, or at a
            // different position, would send lookups to the wrong table.
            TypeManager.RegisterPackages (
                new string[] {
                    "com/prisatix/android/agent",
                    "com/prisatix/android/agent/comm",
                    "com/prisatix/android/agent/comm/ssl",
                    "com/prisatix/android/agent/conf",
                    "com/prisatix/android/agent/crash",
                    "com/prisatix/android/agent/data",
                    "com/prisatix/android/agent/db",
                    "com/prisatix/android/agent/metrics",
                    "com/prisatix/android/agent/util",
                    "com/prisatix/android/app",
                },
                new Converter<string, Type>[] {
                    lookup_com_evnovia_agent_package,
                    lookup_com_evnovia_agent_comm_package,
                    lookup_com_evnovia_agent_comm_ssl_package,
                    lookup_com_evnovia_agent_conf_package,
                    lookup_com_evnovia_agent_crash_package,
                    lookup_com_evnovia_agent_data_package,
                    lookup_com_evnovia_agent_db_package,
                    lookup_com_evnovia_agent_metrics_package,
                    lookup_com_evnovia_agent_util_package,
                    lookup_com_evnovia_app_package,
                });
        }

        /// <summary>
        /// Returns null at either stage: when the table has no entry for javaType, or when
        /// Type.GetType cannot resolve the managed name, since that overload returns null instead
        /// of throwing.
        /// </summary>
        static Type Lookup (string[] mappings, string javaType)
        {
            // LookupTypeMapping searches the entries for javaType and yields the managed name
            // after the colon, or null if there is no match.
            var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
            if (managedType == null)
                return null;
            // Type.GetType with a name that is not assembly-qualified searches the calling
            // assembly and the core library, so the mapped types must live in this assembly.
            return Type.GetType (managedType);
        }

        static Type lookup_com_evnovia_agent_package (string klass)
        {
            // Builds the table once, and later calls reuse it. Concurrent first calls may each
            // build an array, but the arrays hold identical entries, so either stored result
            // serves.
            if (package_com_evnovia_agent_mappings == null) {
                // Nested Java classes use a dollar sign, as in CalloutTable$PendingItem, and their
                // managed names are written with a slash after the outer type.
                package_com_evnovia_agent_mappings = new string[] {
                    "com/prisatix/android/agent/ActionThreadLocal:EvnoVia.ActionThreadLocal",
                    "com/prisatix/android/agent/AdkSettings:EvnoVia.AdkSettings",
                    "com/prisatix/android/agent/AppFgBgStateListener:EvnoVia.AppFgBgStateListener",
                    "com/prisatix/android/agent/BasicSegment:EvnoVia.BasicSegment",
                    "com/prisatix/android/agent/CalloutTable:EvnoVia.CalloutTable",
                    "com/prisatix/android/agent/CalloutTable$PendingItem:EvnoVia.CalloutTable/PendingItem",
                    "com/prisatix/android/agent/CommunicationManager:EvnoVia.CommunicationManager",
                    "com/prisatix/android/agent/CommunicationManager$WriteLock:EvnoVia.CommunicationManager/WriteLock",
                    "com/prisatix/android/agent/ConnectionAttemptMonitor:EvnoVia.ConnectionAttemptMonitor",
                    "com/prisatix/android/agent/CookieCreator:EvnoVia.CookieCreator",
                    "com/prisatix/android/agent/Core:EvnoVia.Core",
                    "com/prisatix/android/agent/CrashReporter:EvnoVia.CrashReporter",
                    "com/prisatix/android/agent/CrashSegment:EvnoVia.CrashSegment",
                    "com/prisatix/android/agent/CustomSegment:EvnoVia.CustomSegment",
                    "com/prisatix/android/agent/DTXActionImpl:EvnoVia.DTXActionImpl",
                    "com/prisatix/android/agent/DTXAutoAction:EvnoVia.DTXAutoAction",
                    "com/prisatix/android/agent/Prisatix:EvnoVia.Prisatix",
                    "com/prisatix/android/agent/ErrorSegment:EvnoVia.ErrorSegment",
                    "com/prisatix/android/agent/EventType:EvnoVia.EventType",
                    "com/prisatix/android/agent/Global:EvnoVia.Global",
                    "com/prisatix/android/agent/LcAction:EvnoVia.LcAction",
                    "com/prisatix/android/agent/RootDetector:EvnoVia.RootDetector",
                    "com/prisatix/android/agent/SegmentConstants:EvnoVia.SegmentConstants",
                    "com/prisatix/android/agent/TimeLineProvider:EvnoVia.TimeLineProvider",
                    "com/prisatix/android/agent/TimeSyncManager:EvnoVia.TimeSyncManager",
                    "com/prisatix/android/agent/Version:EvnoVia.Version",
                    "com/prisatix/android/agent/VisitSegment:EvnoVia.VisitSegment",
                    "com/prisatix/android/agent/WebReqSegment:EvnoVia.WebReqSegment",
                    "com/prisatix/android/agent/WebReqTag:EvnoVia.WebReqTag",
                    "com/prisatix/android/agent/WebRequestTiming:EvnoVia.WebRequestTiming",
                    "com/prisatix/android/agent/WebReqUrlFilter:EvnoVia.WebReqUrlFilter",
                    "com/prisatix/android/agent/WebReqUrlFilter$FilterType:EvnoVia.WebReqUrlFilter/FilterType",
                    "com/prisatix/android/agent/WebReqUrlFilterManager:EvnoVia.WebReqUrlFilterManager",
                };
            }
            // For example, given the agent package's ActionThreadLocal class name, the first entry
            // matches and Lookup resolves the managed ActionThreadLocal wrapper. A class name
            // missing from the table yields null.
            return Lookup (package_com_evnovia_agent_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_comm_package (string klass)
        {
            // Same lazy pattern as the agent package table, here for the comm package classes.
            if (package_com_evnovia_agent_comm_mappings == null) {
                package_com_evnovia_agent_comm_mappings = new string[] {
                    "com/prisatix/android/agent/comm/CommHandler:EvnoVia.Comm.CommHandler",
                    "com/prisatix/android/agent/comm/CommunicationProblemListenerTask:EvnoVia.Comm.CommunicationProblemListenerTask",
                    "com/prisatix/android/agent/comm/ConfigResponse:EvnoVia.Comm.ConfigResponse",
                    "com/prisatix/android/agent/comm/HttpConstants:EvnoVia.Comm.HttpConstants",
                    "com/prisatix/android/agent/comm/HttpResponse:EvnoVia.Comm.HttpResponse",
                    "com/prisatix/android/agent/comm/InvalidResponseException:EvnoVia.Comm.InvalidResponseException",
                    "com/prisatix/android/agent/comm/MonitoringDataPacket:EvnoVia.Comm.MonitoringDataPacket",
                    "com/prisatix/android/agent/comm/RequestExecutor:EvnoVia.Comm.RequestExecutor",
                    "com/prisatix/android/agent/comm/TimeSyncResponse:EvnoVia.Comm.TimeSyncResponse",
                };
            }
            // Returns null when klass is not listed here or its managed name does not resolve.
            return Lookup (package_com_evnovia_agent_comm_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_comm_ssl_package (string klass)
        {
            // Two-entry table, built on the first call like the others.
            if (package_com_evnovia_agent_comm_ssl_mappings == null) {
                package_com_evnovia_agent_comm_ssl_mappings = new string[] {
                    "com/prisatix/android/agent/comm/ssl/LocalX509TrustManager:EvnoVia.Comm.Ssl.LocalX509TrustManager",
                    "com/prisatix/android/agent/comm/ssl/SimpleX509TrustManager:EvnoVia.Comm.Ssl.SimpleX509TrustManager",
                };
            }
            // Resolves the two trust manager classes of the ssl subpackage, or returns null.
            return Lookup (package_com_evnovia_agent_comm_ssl_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_conf_package (string klass)
        {
            if (package_com_evnovia_agent_conf_mappings == null) {
                package_com_evnovia_agent_conf_mappings = new string[] {
                    "com/prisatix/android/agent/conf/AgentMode:EvnoVia.Conf.AgentMode",
                    "com/prisatix/android/agent/conf/AppMonConfigurationBuilder:EvnoVia.Conf.AppMonConfigurationBuilder",
                    "com/prisatix/android/agent/conf/BuilderUtil:EvnoVia.Conf.BuilderUtil",
                    "com/prisatix/android/agent/conf/Configuration:EvnoVia.Conf.Configuration",
                    "com/prisatix/android/agent/conf/ConfigurationBuilder:EvnoVia.Conf.ConfigurationBuilder",
                    "com/prisatix/android/agent/conf/DataCollectionLevel:EvnoVia.Conf.DataCollectionLevel",
                    "com/prisatix/android/agent/conf/PrisatixConfigurationBuilder:EvnoVia.Conf.PrisatixConfigurationBuilder",
                    "com/prisatix/android/agent/conf/InternalConfiguration:EvnoVia.Conf.InternalConfiguration",
                    "com/prisatix/android/agent/conf/PrivacyConfiguration:EvnoVia.Conf.PrivacyConfiguration",
                };
            }
            // For example, the conf package's AgentMode class maps through this table to the
            // managed Conf.AgentMode name, which Type.GetType then resolves.
            return Lookup (package_com_evnovia_agent_conf_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_crash_package (string klass)
        {
            if (package_com_evnovia_agent_crash_mappings == null) {
                // Two-entry table for the crash package, built once and then reused.
                package_com_evnovia_agent_crash_mappings = new string[] {
                    "com/prisatix/android/agent/crash/CrashCatcher:EvnoVia.Crash.CrashCatcher",
                    "com/prisatix/android/agent/crash/CrashProcessor:EvnoVia.Crash.CrashProcessor",
                };
            }
            return Lookup (package_com_evnovia_agent_crash_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_data_package (string klass)
        {
            if (package_com_evnovia_agent_data_mappings == null) {
                // Includes one nested class, LcState under LcDataConstants, stored with the same
                // dollar-to-slash naming used across these tables.
                package_com_evnovia_agent_data_mappings = new string[] {
                    "com/prisatix/android/agent/data/LcDataConstants:EvnoVia.Data.LcDataConstants",
                    "com/prisatix/android/agent/data/LcDataConstants$LcState:EvnoVia.Data.LcDataConstants/LcState",
                    "com/prisatix/android/agent/data/RandomFactory:EvnoVia.Data.RandomFactory",
                    "com/prisatix/android/agent/data/Session:EvnoVia.Data.Session",
                    "com/prisatix/android/agent/data/TimeSyncInfo:EvnoVia.Data.TimeSyncInfo",
                };
            }
            return Lookup (package_com_evnovia_agent_data_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_db_package (string klass)
        {
            if (package_com_evnovia_agent_db_mappings == null) {
                // Six entries, one of them the nested DatabaseRecord class of DatabaseWriteQueue.
                package_com_evnovia_agent_db_mappings = new string[] {
                    "com/prisatix/android/agent/db/DataAccessObject:EvnoVia.DB.DataAccessObject",
                    "com/prisatix/android/agent/db/DatabaseWriteQueue:EvnoVia.DB.DatabaseWriteQueue",
                    "com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord:EvnoVia.DB.DatabaseWriteQueue/DatabaseRecord",
                    "com/prisatix/android/agent/db/EventsDbHelper:EvnoVia.DB.EventsDbHelper",
                    "com/prisatix/android/agent/db/MonitoringDataEntity:EvnoVia.DB.MonitoringDataEntity",
                    "com/prisatix/android/agent/db/ParmDbHelper:EvnoVia.DB.ParmDbHelper",
                };
            }
            return Lookup (package_com_evnovia_agent_db_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_metrics_package (string klass)
        {
            if (package_com_evnovia_agent_metrics_mappings == null) {
                // Two-entry table for the metrics package, built lazily like the rest.
                package_com_evnovia_agent_metrics_mappings = new string[] {
                    "com/prisatix/android/agent/metrics/AndroidMetrics:EvnoVia.Metrics.AndroidMetrics",
                    "com/prisatix/android/agent/metrics/ConnectionType:EvnoVia.Metrics.ConnectionType",
                };
            }
            return Lookup (package_com_evnovia_agent_metrics_mappings, klass);
        }

        static Type lookup_com_evnovia_agent_util_package (string klass)
        {
            // Single-entry table, still built lazily and searched through Lookup like the larger
            // ones.
            if (package_com_evnovia_agent_util_mappings == null) {
                package_com_evnovia_agent_util_mappings = new string[] {
                    "com/prisatix/android/agent/util/Utility:EvnoVia.Util.Utility",
                };
            }
            return Lookup (package_com_evnovia_agent_util_mappings, klass);
        }

        static Type lookup_com_evnovia_app_package (string klass)
        {
            // The app package sits outside the agent tree and has its own path and delegate in
            // RegisterPackages, at the last index of both arrays.
            if (package_com_evnovia_app_mappings == null) {
                package_com_evnovia_app_mappings = new string[] {
                    "com/prisatix/android/app/Activity:EvnoVia.App.Activity",
                    "com/prisatix/android/app/AliasActivity:EvnoVia.App.AliasActivity",
                    "com/prisatix/android/app/Application:EvnoVia.App.Application",
                    "com/prisatix/android/app/ExpandableListActivity:EvnoVia.App.ExpandableListActivity",
                    "com/prisatix/android/app/LauncherActivity:EvnoVia.App.LauncherActivity",
                    "com/prisatix/android/app/LcCallbacks:EvnoVia.App.LcCallbacks",
                    "com/prisatix/android/app/LcContext:EvnoVia.App.LcContext",
                    "com/prisatix/android/app/LcUtility:EvnoVia.App.LcUtility",
                    "com/prisatix/android/app/ListActivity:EvnoVia.App.ListActivity",
                };
            }
            // Returns the managed type for an app package class, or null if it is not listed or
            // cannot be resolved.
            return Lookup (package_com_evnovia_app_mappings, klass);
        }
    }
}
