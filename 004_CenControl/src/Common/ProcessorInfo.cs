/*
 * Static registry that ties each ComboxID to its ProcID, to one shared ProcTypeBase instance and
 * to a display name from the resources. The static constructor fills the forward ID map and the
 * instance table, derives the reverse ID map from the forward one, and then loads the names, so
 * all four tables are complete before any member is first used. ChangeLanguage can be called again
 * later to reload just the names.
 */
using System.Collections.Generic;
using CenControl.ProcType;
using CenControl.Common;

namespace CenControl.Common
{
    class ProcessorInfo
    {
        /// <summary>
        /// Members take implicit values 0 to 23 in declaration order, e.g. emSceneManager 0,
        /// emDelay 6, emRecordOrPlay 23; reordering them changes every later number.
        /// </summary>
        public enum ComboxID
        {
            emSceneManager, emParamEQ, emGraphicEQ, emCompressor, emSingalGen, emMixer,
            emDelay, emCrossor, emInverted,
            emInputCtrl, emOutputCtrl, emAGC, emAFC, emGain, emRouter,
            emAutoMixer, emExpand, emLimiter,
            emAEC, emANS, emSpeech, emGroup, emDCA, emRecordOrPlay
        };
        /// <summary>
        /// Values are set explicitly with gaps and count on from the last explicit one: emParamEQ
        /// 2, emDelay 7, emAutoMixer 20, emLimiter 24, emRecordOrPlay 131. emGate, emMeter,
        /// emDucker, emANC and emTelphone have no ComboxID partner.
        /// </summary>
        public enum ProcID
        {
            emSceneManager = 0, emGate = 1, emParamEQ, emGraphicEQ, emCompressor, emSingalGen, emMixer,
            emDelay, emCrossor = 8, emInverted = 10,
            emInputCtrl = 12, emOutputCtrl, emAGC, emAFC, emMeter, emGain, emRouter, emDucker, emAutoMixer,
            emExpand = 23, emLimiter, emANC, emAEC, emANS, emSpeech,
            emGroup = 255, emDCA = 254, emTelphone = 130, emRecordOrPlay
        };
        /// <summary>
        /// Forward map; e.g. ComboxID.emDelay (6) maps to ProcID.emDelay (7).
        /// </summary>
        public static Dictionary<ComboxID, ProcID> procTypeID = new Dictionary<ComboxID, ProcID>();
        /// <summary>
        /// Reverse map built from procTypeID, so it has the same 24 entries; looking up a ProcID
        /// with no partner, such as emGate, through the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<ProcID, ComboxID> typeProcID = new Dictionary<ProcID, ComboxID>();

        /// <summary>
        /// One instance per ComboxID, created once in the static constructor and shared by all
        /// callers.
        /// </summary>
        public static Dictionary<ComboxID, ProcTypeBase> ComboxTypeID = new Dictionary<ComboxID, ProcTypeBase>();

        public static Dictionary<ComboxID, string> ComboxTypeName = new Dictionary<ComboxID, string>();

        static ProcessorInfo()
        {
            // Twenty-four pairs, one for every ComboxID member, each pairing the members of the
            // same name.
            procTypeID.Add(ComboxID.emSceneManager, ProcID.emSceneManager);
            procTypeID.Add(ComboxID.emParamEQ, ProcID.emParamEQ);
            procTypeID.Add(ComboxID.emGraphicEQ, ProcID.emGraphicEQ);
            procTypeID.Add(ComboxID.emCompressor, ProcID.emCompressor);
            procTypeID.Add(ComboxID.emSingalGen, ProcID.emSingalGen);
            procTypeID.Add(ComboxID.emMixer, ProcID.emMixer);
            procTypeID.Add(ComboxID.emDelay, ProcID.emDelay);
            procTypeID.Add(ComboxID.emCrossor, ProcID.emCrossor);
            procTypeID.Add(ComboxID.emInverted, ProcID.emInverted);
            procTypeID.Add(ComboxID.emInputCtrl, ProcID.emInputCtrl);
            procTypeID.Add(ComboxID.emOutputCtrl, ProcID.emOutputCtrl);
            procTypeID.Add(ComboxID.emAGC, ProcID.emAGC);
            procTypeID.Add(ComboxID.emAFC, ProcID.emAFC);
            procTypeID.Add(ComboxID.emGain, ProcID.emGain);
            procTypeID.Add(ComboxID.emRouter, ProcID.emRouter);
            procTypeID.Add(ComboxID.emAutoMixer, ProcID.emAutoMixer);
            procTypeID.Add(ComboxID.emExpand, ProcID.emExpand);
            procTypeID.Add(ComboxID.emLimiter, ProcID.emLimiter);
            procTypeID.Add(ComboxID.emAEC, ProcID.emAEC);
            procTypeID.Add(ComboxID.emANS, ProcID.emANS);
            procTypeID.Add(ComboxID.emSpeech, ProcID.emSpeech);
            procTypeID.Add(ComboxID.emGroup, ProcID.emGroup);
            procTypeID.Add(ComboxID.emDCA, ProcID.emDCA);
            procTypeID.Add(ComboxID.emRecordOrPlay, ProcID.emRecordOrPlay);

            ComboxTypeID.Add(ComboxID.emSceneManager, new SceneManager());
            ComboxTypeID.Add(ComboxID.emParamEQ, new ParamEQ());
            ComboxTypeID.Add(ComboxID.emGraphicEQ, new GraphicEQ());
            ComboxTypeID.Add(ComboxID.emCompressor, new Compressor());
            ComboxTypeID.Add(ComboxID.emSingalGen, new SingalGen());
            ComboxTypeID.Add(ComboxID.emMixer, new Mixer());
            ComboxTypeID.Add(ComboxID.emDelay, new Delay());
            ComboxTypeID.Add(ComboxID.emCrossor, new Crossor());
            ComboxTypeID.Add(ComboxID.emInverted, new Inverted());
            ComboxTypeID.Add(ComboxID.emInputCtrl, new InputCtrl());
            ComboxTypeID.Add(ComboxID.emOutputCtrl, new OutputCtrl());
            ComboxTypeID.Add(ComboxID.emAGC, new AGC());
            ComboxTypeID.Add(ComboxID.emAFC, new AFC());
            ComboxTypeID.Add(ComboxID.emGain, new Gain());
            ComboxTypeID.Add(ComboxID.emRouter, new Router());
            ComboxTypeID.Add(ComboxID.emAutoMixer, new AutoMixer());
            ComboxTypeID.Add(ComboxID.emExpand, new Expand());
            ComboxTypeID.Add(ComboxID.emLimiter, new Limiter());
            ComboxTypeID.Add(ComboxID.emAEC, new AEC());
            ComboxTypeID.Add(ComboxID.emANS, new ANS());
            // The emSpeech entry uses a GateAutoMixer instance.
            ComboxTypeID.Add(ComboxID.emSpeech, new GateAutoMixer());
            ComboxTypeID.Add(ComboxID.emGroup, new Group());
            ComboxTypeID.Add(ComboxID.emDCA, new DCA());
            ComboxTypeID.Add(ComboxID.emRecordOrPlay, new RecordOrPlay());

            // Must run after procTypeID is filled; every ProcID value there is distinct, so each
            // Add succeeds, but mapping two ComboxIDs to one ProcID would make this Add throw
            // ArgumentException.
            foreach (ComboxID key in procTypeID.Keys)
            {
                typeProcID.Add(procTypeID[key], key);
            }

            // Called last so the names exist before the class is first used; an exception from any
            // constructor above surfaces as TypeInitializationException.
            ChangeLanguage();
        }
        /// <summary>
        /// Clears first because Dictionary.Add throws on a repeated key; each call rereads the
        /// resource strings, so calling it after the culture used by Properties.Resources changes
        /// refreshes every name.
        /// </summary>
        public static void ChangeLanguage()
        {
            ComboxTypeName.Clear();
            ComboxTypeName.Add(ComboxID.emSceneManager, Properties.Resources.ProcessorType_ScenenManager);
            ComboxTypeName.Add(ComboxID.emParamEQ, Properties.Resources.ProcessorType_ParamEQ);
            ComboxTypeName.Add(ComboxID.emGraphicEQ, Properties.Resources.ProcessorType_GraphicEQ);
            ComboxTypeName.Add(ComboxID.emCompressor, Properties.Resources.ProcessorType_Compressor);
            ComboxTypeName.Add(ComboxID.emSingalGen, Properties.Resources.ProcessorType_SingalGen);
            ComboxTypeName.Add(ComboxID.emMixer, Properties.Resources.ProcessorType_Mixer);
            ComboxTypeName.Add(ComboxID.emDelay, Properties.Resources.ProcessorType_Delay);
            ComboxTypeName.Add(ComboxID.emCrossor, Properties.Resources.ProcessorType_Crossor);
            ComboxTypeName.Add(ComboxID.emInverted, Properties.Resources.ProcessorType_Inverted);
            ComboxTypeName.Add(ComboxID.emInputCtrl, Properties.Resources.ProcessorType_InputCtrl);
            ComboxTypeName.Add(ComboxID.emOutputCtrl, Properties.Resources.ProcessorType_OutPutCtrl);
            ComboxTypeName.Add(ComboxID.emAGC, Properties.Resources.ProcessorType_AGC);
            ComboxTypeName.Add(ComboxID.emAFC, Properties.Resources.ProcessorType_AFC);
            ComboxTypeName.Add(ComboxID.emGain, Properties.Resources.ProcessorType_Gain);
            ComboxTypeName.Add(ComboxID.emRouter, Properties.Resources.ProcessorType_Router);
            ComboxTypeName.Add(ComboxID.emAutoMixer, Properties.Resources.ProcessorType_AutoMixer);
            ComboxTypeName.Add(ComboxID.emExpand, Properties.Resources.ProcessorType_Expand);
            ComboxTypeName.Add(ComboxID.emLimiter, Properties.Resources.ProcessorType_Limiter);
            ComboxTypeName.Add(ComboxID.emAEC, Properties.Resources.ProcessorType_AEC);
            ComboxTypeName.Add(ComboxID.emANS, Properties.Resources.ProcessorType_ANS);
            ComboxTypeName.Add(ComboxID.emSpeech, Properties.Resources.ProcessorType_Speech);
            ComboxTypeName.Add(ComboxID.emGroup, Properties.Resources.ProcessorType_Group);
            ComboxTypeName.Add(ComboxID.emDCA, Properties.Resources.ProcessorType_DCA);
            ComboxTypeName.Add(ComboxID.emRecordOrPlay, Properties.Resources.ProcessorType_RecordOrPlay);
        }
    }
}
