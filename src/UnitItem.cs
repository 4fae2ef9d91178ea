using System;
using System.Collections.Generic;
using System.Linq;

namespace SRU_Toolkit
{
    /// <summary>
    /// This class that represents a unit in the world, units are the things that you can actually move around
    /// on the game board and fight each other with.
    /// </summary>
    public class UnitItem
    {
        /// <summary>
        /// One cell per column of Core.UnitHeader, in file order, with the item index in the last
        /// slot. The properties below are fixed positions in this array, so the column order must
        /// not change.
        /// </summary>
        private object[] _formattedData;

        #region Formatted Data

        /// <summary>
        /// Gets or sets the formatted data.
        /// </summary>
        /// <value>
        /// The formatted data.
        /// </value>
        public object[] FormattedData
        {
            get { return _formattedData; }
            set { _formattedData = value; }
        }

        /// <summary>
        /// Gets or sets the class number.
        /// </summary>
        /// <value>
        /// The class number.
        /// </value>
        public UnitId ClassNum
        {
            get
            {
                UnitId value;

                // Only a string is parsed. A UnitId value, null or unknown text in the slot reads
                // as Blank.
                return Enum.TryParse(_formattedData[2] as string, out value) ? value : UnitId.Blank;
            }
            // Stores the numeric text of the enum, the form the file uses.
            set { _formattedData[2] = ((int) value).ToString(); }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        public string ID
        {
            get { return _formattedData[0] as string; }
            set { _formattedData[0] = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return _formattedData[1] as string; }
            set { _formattedData[1] = value; }
        }

        /// <summary>
        /// Gets or sets the pic number.
        /// </summary>
        /// <value>
        /// The pic number.
        /// </value>
        public string PicNum
        {
            get { return _formattedData[3] as string; }
            set { _formattedData[3] = value; }
        }

        /// <summary>
        /// Gets or sets the year available.
        /// </summary>
        /// <value>
        /// The year available.
        /// </value>
        public string YearAvail
        {
            get { return _formattedData[4] as string; }
            set { _formattedData[4] = value; }
        }

        /// <summary>
        /// Gets or sets the out of prod.
        /// </summary>
        /// <value>
        /// The out of prod.
        /// </value>
        public string OutOfProd
        {
            get { return _formattedData[5] as string; }
            set { _formattedData[5] = value; }
        }

        /// <summary>
        /// Gets or sets the market availability.
        /// </summary>
        /// <value>
        /// The market availability.
        /// </value>
        public string MarketAvailability
        {
            get { return _formattedData[6] as string; }
            set { _formattedData[6] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the target.
        /// </summary>
        /// <value>
        /// The type of the target.
        /// </value>
        public string TargetType
        {
            get { return _formattedData[7] as string; }
            set { _formattedData[7] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the move.
        /// </summary>
        /// <value>
        /// The type of the move.
        /// </value>
        public string MoveType
        {
            get { return _formattedData[8] as string; }
            set { _formattedData[8] = value; }
        }

        /// <summary>
        /// Gets or sets the initiative.
        /// </summary>
        /// <value>
        /// The initiative.
        /// </value>
        public string Initiative
        {
            get { return _formattedData[9] as string; }
            set { _formattedData[9] = value; }
        }

        /// <summary>
        /// Gets or sets the stealth string.
        /// </summary>
        /// <value>
        /// The stealth string.
        /// </value>
        public string StealthStr
        {
            get { return _formattedData[10] as string; }
            set { _formattedData[10] = value; }
        }

        /// <summary>
        /// Gets or sets the carrier capacity.
        /// </summary>
        /// <value>
        /// The carrier capacity.
        /// </value>
        public string CarrierCapacity
        {
            get { return _formattedData[11] as string; }
            set { _formattedData[11] = value; }
        }

        /// <summary>
        /// Gets or sets the regions.
        /// </summary>
        /// <value>
        /// The regions.
        /// </value>
        public string Regions
        {
            get { return _formattedData[12] as string; }
            set { _formattedData[12] = value; }
        }

        /// <summary>
        /// Gets or sets the num squad in batt.
        /// </summary>
        /// <value>
        /// The num squad in batt.
        /// </value>
        public string NumSquadInBatt
        {
            get { return _formattedData[13] as string; }
            set { _formattedData[13] = value; }
        }

        /// <summary>
        /// Gets or sets the crew.
        /// </summary>
        /// <value>
        /// The crew.
        /// </value>
        public string Crew
        {
            get { return _formattedData[14] as string; }
            set { _formattedData[14] = value; }
        }

        /// <summary>
        /// Gets or sets the UG to.
        /// </summary>
        /// <value>
        /// The UG to.
        /// </value>
        public string UGTo
        {
            get { return _formattedData[15] as string; }
            set { _formattedData[15] = value; }
        }

        /// <summary>
        /// Gets or sets the replace by.
        /// </summary>
        /// <value>
        /// The replace by.
        /// </value>
        public string ReplaceBy
        {
            get { return _formattedData[16] as string; }
            set { _formattedData[16] = value; }
        }

        /// <summary>
        /// Gets or sets the refit to.
        /// </summary>
        /// <value>
        /// The refit to.
        /// </value>
        public string RefitTo
        {
            get { return _formattedData[17] as string; }
            set { _formattedData[17] = value; }
        }

        /// <summary>
        /// Gets or sets the abandon to.
        /// </summary>
        /// <value>
        /// The abandon to.
        /// </value>
        public string AbandonTo
        {
            get { return _formattedData[18] as string; }
            set { _formattedData[18] = value; }
        }

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>
        /// The speed.
        /// </value>
        public string Speed
        {
            get { return _formattedData[19] as string; }
            set { _formattedData[19] = value; }
        }

        /// <summary>
        /// Gets or sets the misisle PTS capacity.
        /// </summary>
        /// <value>
        /// The misisle PTS capacity.
        /// </value>
        public string MisislePtsCapacity
        {
            get { return _formattedData[20] as string; }
            set { _formattedData[20] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the spot.
        /// </summary>
        /// <value>
        /// The type of the spot.
        /// </value>
        public string SpotType1
        {
            get { return _formattedData[21] as string; }
            set { _formattedData[21] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the spot.
        /// </summary>
        /// <value>
        /// The type of the spot.
        /// </value>
        public string SpotType2
        {
            get { return _formattedData[22] as string; }
            set { _formattedData[22] = value; }
        }

        /// <summary>
        /// Gets or sets the tech req1.
        /// </summary>
        /// <value>
        /// The tech req1.
        /// </value>
        public string TechReq1
        {
            get { return _formattedData[23] as string; }
            set { _formattedData[23] = value; }
        }

        /// <summary>
        /// Gets or sets the tech req2.
        /// </summary>
        /// <value>
        /// The tech req2.
        /// </value>
        public string TechReq2
        {
            get { return _formattedData[24] as string; }
            set { _formattedData[24] = value; }
        }

        /// <summary>
        /// Gets or sets the days to build.
        /// </summary>
        /// <value>
        /// The days to build.
        /// </value>
        public string DaysToBuild
        {
            get { return _formattedData[25] as string; }
            set { _formattedData[25] = value; }
        }

        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        /// <value>
        /// The cost.
        /// </value>
        public string Cost
        {
            get { return _formattedData[26] as string; }
            set { _formattedData[26] = value; }
        }

        /// <summary>
        /// Gets or sets the ig cost.
        /// </summary>
        /// <value>
        /// The ig cost.
        /// </value>
        public string IGCost
        {
            get { return _formattedData[27] as string; }
            set { _formattedData[27] = value; }
        }

        /// <summary>
        /// Gets or sets the ur cost.
        /// </summary>
        /// <value>
        /// The ur cost.
        /// </value>
        public string URCost
        {
            get { return _formattedData[28] as string; }
            set { _formattedData[28] = value; }
        }

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        /// <value>
        /// The weight.
        /// </value>
        public string Weight
        {
            get { return _formattedData[29] as string; }
            set { _formattedData[29] = value; }
        }

        /// <summary>
        /// Gets or sets the supply level.
        /// </summary>
        /// <value>
        /// The supply level.
        /// </value>
        public string SupplyLevel
        {
            get { return _formattedData[30] as string; }
            set { _formattedData[30] = value; }
        }

        /// <summary>
        /// Gets or sets the transport cap.
        /// </summary>
        /// <value>
        /// The transport cap.
        /// </value>
        public string TransportCap
        {
            get { return _formattedData[31] as string; }
            set { _formattedData[31] = value; }
        }

        /// <summary>
        /// Gets or sets the move range.
        /// </summary>
        /// <value>
        /// The move range.
        /// </value>
        public string MoveRange
        {
            get { return _formattedData[32] as string; }
            set { _formattedData[32] = value; }
        }

        /// <summary>
        /// Gets or sets the turret arc.
        /// </summary>
        /// <value>
        /// The turret arc.
        /// </value>
        public string TurretArc
        {
            get { return _formattedData[33] as string; }
            set { _formattedData[33] = value; }
        }

        /// <summary>
        /// Gets or sets the fuel cap.
        /// </summary>
        /// <value>
        /// The fuel cap.
        /// </value>
        public string FuelCap
        {
            get { return _formattedData[34] as string; }
            set { _formattedData[34] = value; }
        }

        /// <summary>
        /// Gets or sets the combat time.
        /// </summary>
        /// <value>
        /// The combat time.
        /// </value>
        public string CombatTime
        {
            get { return _formattedData[35] as string; }
            set { _formattedData[35] = value; }
        }

        /// <summary>
        /// Gets or sets the supply cap.
        /// </summary>
        /// <value>
        /// The supply cap.
        /// </value>
        public string SupplyCap
        {
            get { return _formattedData[36] as string; }
            set { _formattedData[36] = value; }
        }

        /// <summary>
        /// Gets or sets the soft attack.
        /// </summary>
        /// <value>
        /// The soft attack.
        /// </value>
        public string SoftAttack
        {
            get { return _formattedData[37] as string; }
            set { _formattedData[37] = value; }
        }

        /// <summary>
        /// Gets or sets the hard attack.
        /// </summary>
        /// <value>
        /// The hard attack.
        /// </value>
        public string HardAttack
        {
            get { return _formattedData[38] as string; }
            set { _formattedData[38] = value; }
        }

        /// <summary>
        /// Gets or sets the fort attack.
        /// </summary>
        /// <value>
        /// The fort attack.
        /// </value>
        public string FortAttack
        {
            get { return _formattedData[39] as string; }
            set { _formattedData[39] = value; }
        }

        /// <summary>
        /// Gets or sets the low air attack.
        /// </summary>
        /// <value>
        /// The low air attack.
        /// </value>
        public string LowAirAttack
        {
            get { return _formattedData[40] as string; }
            set { _formattedData[40] = value; }
        }

        /// <summary>
        /// Gets or sets the mid air attack.
        /// </summary>
        /// <value>
        /// The mid air attack.
        /// </value>
        public string MidAirAttack
        {
            get { return _formattedData[41] as string; }
            set { _formattedData[41] = value; }
        }

        /// <summary>
        /// Gets or sets the high air attack.
        /// </summary>
        /// <value>
        /// The high air attack.
        /// </value>
        public string HighAirAttack
        {
            get { return _formattedData[42] as string; }
            set { _formattedData[42] = value; }
        }

        /// <summary>
        /// Gets or sets the naval surface attack.
        /// </summary>
        /// <value>
        /// The naval surface attack.
        /// </value>
        public string NavalSurfaceAttack
        {
            get { return _formattedData[43] as string; }
            set { _formattedData[43] = value; }
        }

        /// <summary>
        /// Gets or sets the naval sub attack.
        /// </summary>
        /// <value>
        /// The naval sub attack.
        /// </value>
        public string NavalSubAttack
        {
            get { return _formattedData[44] as string; }
            set { _formattedData[44] = value; }
        }

        /// <summary>
        /// Gets or sets the close combat attack.
        /// </summary>
        /// <value>
        /// The close combat attack.
        /// </value>
        public string CloseCombatAttack
        {
            get { return _formattedData[45] as string; }
            set { _formattedData[45] = value; }
        }

        /// <summary>
        /// Gets or sets the ground defense.
        /// </summary>
        /// <value>
        /// The ground defense.
        /// </value>
        public string GroundDefense
        {
            get { return _formattedData[46] as string; }
            set { _formattedData[46] = value; }
        }

        /// <summary>
        /// Gets or sets the tac air defense.
        /// </summary>
        /// <value>
        /// The tac air defense.
        /// </value>
        public string TacAirDefense
        {
            get { return _formattedData[47] as string; }
            set { _formattedData[47] = value; }
        }

        /// <summary>
        /// Gets or sets the indirect defense.
        /// </summary>
        /// <value>
        /// The indirect defense.
        /// </value>
        public string IndirectDefense
        {
            get { return _formattedData[48] as string; }
            set { _formattedData[48] = value; }
        }

        /// <summary>
        /// Gets or sets the close defense.
        /// </summary>
        /// <value>
        /// The close defense.
        /// </value>
        public string CloseDefense
        {
            get { return _formattedData[49] as string; }
            set { _formattedData[49] = value; }
        }

        /// <summary>
        /// Gets or sets the ground att range.
        /// </summary>
        /// <value>
        /// The ground att range.
        /// </value>
        public string GroundAttRange
        {
            get { return _formattedData[50] as string; }
            set { _formattedData[50] = value; }
        }

        /// <summary>
        /// Gets or sets the air att range.
        /// </summary>
        /// <value>
        /// The air att range.
        /// </value>
        public string AirAttRange
        {
            get { return _formattedData[51] as string; }
            set { _formattedData[51] = value; }
        }

        /// <summary>
        /// Gets or sets the surface att range.
        /// </summary>
        /// <value>
        /// The surface att range.
        /// </value>
        public string SurfaceAttRange
        {
            get { return _formattedData[52] as string; }
            set { _formattedData[52] = value; }
        }

        /// <summary>
        /// Gets or sets the sub att range.
        /// </summary>
        /// <value>
        /// The sub att range.
        /// </value>
        public string SubAttRange
        {
            get { return _formattedData[53] as string; }
            set { _formattedData[53] = value; }
        }

        /// <summary>
        /// Gets or sets the UPGRAD e unit.
        /// </summary>
        /// <value>
        /// The UPGRAD e unit.
        /// </value>
        public string UPGRADEUnit
        {
            get { return _formattedData[54] as string; }
            set { _formattedData[54] = value; }
        }

        /// <summary>
        /// Gets or sets the MISSIL e unit.
        /// </summary>
        /// <value>
        /// The MISSIL e unit.
        /// </value>
        public string MISSILEUnit
        {
            get { return _formattedData[55] as string; }
            set { _formattedData[55] = value; }
        }

        /// <summary>
        /// Gets or sets the indirect flag.
        /// </summary>
        /// <value>
        /// The indirect flag.
        /// </value>
        public string IndirectFlag
        {
            get { return _formattedData[56] as string; }
            set { _formattedData[56] = value; }
        }

        /// <summary>
        /// Gets or sets the balistic art.
        /// </summary>
        /// <value>
        /// The balistic art.
        /// </value>
        public string BalisticArt
        {
            get { return _formattedData[57] as string; }
            set { _formattedData[57] = value; }
        }

        /// <summary>
        /// Gets or sets the NBC prot.
        /// </summary>
        /// <value>
        /// The NBC prot.
        /// </value>
        public string NBCProt
        {
            get { return _formattedData[58] as string; }
            set { _formattedData[58] = value; }
        }

        /// <summary>
        /// Gets or sets the turret rot.
        /// </summary>
        /// <value>
        /// The turret rot.
        /// </value>
        public string TurretRot
        {
            get { return _formattedData[59] as string; }
            set { _formattedData[59] = value; }
        }

        /// <summary>
        /// Gets or sets the limited firing arc.
        /// </summary>
        /// <value>
        /// The limited firing arc.
        /// </value>
        public string LimitedFiringArc
        {
            get { return _formattedData[60] as string; }
            set { _formattedData[60] = value; }
        }

        /// <summary>
        /// Gets or sets the turret immed.
        /// </summary>
        /// <value>
        /// The turret immed.
        /// </value>
        public string TurretImmed
        {
            get { return _formattedData[61] as string; }
            set { _formattedData[61] = value; }
        }

        /// <summary>
        /// Gets or sets the long deck carrier.
        /// </summary>
        /// <value>
        /// The long deck carrier.
        /// </value>
        public string LongDeckCarrier
        {
            get { return _formattedData[62] as string; }
            set { _formattedData[62] = value; }
        }

        /// <summary>
        /// Gets or sets the direct def.
        /// </summary>
        /// <value>
        /// The direct def.
        /// </value>
        public string DirectDef
        {
            get { return _formattedData[63] as string; }
            set { _formattedData[63] = value; }
        }

        /// <summary>
        /// Gets or sets the ECM equipped.
        /// </summary>
        /// <value>
        /// The ECM equipped.
        /// </value>
        public string ECMEquipped
        {
            get { return _formattedData[64] as string; }
            set { _formattedData[64] = value; }
        }

        /// <summary>
        /// Gets or sets the no eff loss move.
        /// </summary>
        /// <value>
        /// The no eff loss move.
        /// </value>
        public string NoEffLossMove
        {
            get { return _formattedData[65] as string; }
            set { _formattedData[65] = value; }
        }

        /// <summary>
        /// Gets or sets the river xing.
        /// </summary>
        /// <value>
        /// The river xing.
        /// </value>
        public string RiverXing
        {
            get { return _formattedData[66] as string; }
            set { _formattedData[66] = value; }
        }

        /// <summary>
        /// Gets or sets the airdrop.
        /// </summary>
        /// <value>
        /// The airdrop.
        /// </value>
        public string Airdrop
        {
            get { return _formattedData[67] as string; }
            set { _formattedData[67] = value; }
        }

        /// <summary>
        /// Gets or sets the air tanker.
        /// </summary>
        /// <value>
        /// The air tanker.
        /// </value>
        public string AirTanker
        {
            get { return _formattedData[68] as string; }
            set { _formattedData[68] = value; }
        }

        /// <summary>
        /// Gets or sets the air refuel.
        /// </summary>
        /// <value>
        /// The air refuel.
        /// </value>
        public string AirRefuel
        {
            get { return _formattedData[69] as string; }
            set { _formattedData[69] = value; }
        }

        /// <summary>
        /// Gets or sets the short deck take off.
        /// </summary>
        /// <value>
        /// The short deck take off.
        /// </value>
        public string ShortDeckTakeOff
        {
            get { return _formattedData[70] as string; }
            set { _formattedData[70] = value; }
        }

        /// <summary>
        /// Gets or sets the long deck take off.
        /// </summary>
        /// <value>
        /// The long deck take off.
        /// </value>
        public string LongDeckTakeOff
        {
            get { return _formattedData[71] as string; }
            set { _formattedData[71] = value; }
        }

        /// <summary>
        /// Gets or sets the amphibious.
        /// </summary>
        /// <value>
        /// The amphibious.
        /// </value>
        public string Amphibious
        {
            get { return _formattedData[72] as string; }
            set { _formattedData[72] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown1.
        /// </summary>
        /// <value>
        /// The unknown1.
        /// </value>
        public string Unknown1
        {
            get { return _formattedData[73] as string; }
            set { _formattedData[73] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown2.
        /// </summary>
        /// <value>
        /// The unknown2.
        /// </value>
        public string Unknown2
        {
            get { return _formattedData[74] as string; }
            set { _formattedData[74] = value; }
        }

        /// <summary>
        /// Gets or sets the bridge build.
        /// </summary>
        /// <value>
        /// The bridge build.
        /// </value>
        public string BridgeBuild
        {
            get { return _formattedData[75] as string; }
            set { _formattedData[75] = value; }
        }

        /// <summary>
        /// Gets or sets the UG demol.
        /// </summary>
        /// <value>
        /// The UG demol.
        /// </value>
        public string UGDemol
        {
            get { return _formattedData[76] as string; }
            set { _formattedData[76] = value; }
        }

        /// <summary>
        /// Gets or sets the engineering unit.
        /// </summary>
        /// <value>
        /// The engineering unit.
        /// </value>
        public string EngineeringUnit
        {
            get { return _formattedData[77] as string; }
            set { _formattedData[77] = value; }
        }

        /// <summary>
        /// Gets or sets the dock to unload.
        /// </summary>
        /// <value>
        /// The dock to unload.
        /// </value>
        public string DockToUnload
        {
            get { return _formattedData[78] as string; }
            set { _formattedData[78] = value; }
        }

        /// <summary>
        /// Gets or sets the stand off unit.
        /// </summary>
        /// <value>
        /// The stand off unit.
        /// </value>
        public string StandOffUnit
        {
            get { return _formattedData[79] as string; }
            set { _formattedData[79] = value; }
        }

        /// <summary>
        /// Gets or sets the move fire penalty.
        /// </summary>
        /// <value>
        /// The move fire penalty.
        /// </value>
        public string MoveFirePenalty
        {
            get { return _formattedData[80] as string; }
            set { _formattedData[80] = value; }
        }

        /// <summary>
        /// Gets or sets the no land cap.
        /// </summary>
        /// <value>
        /// The no land cap.
        /// </value>
        public string NoLandCap
        {
            get { return _formattedData[81] as string; }
            set { _formattedData[81] = value; }
        }

        /// <summary>
        /// Gets or sets the has production.
        /// </summary>
        /// <value>
        /// The has production.
        /// </value>
        public string HasProduction
        {
            get { return _formattedData[82] as string; }
            set { _formattedData[82] = value; }
        }

        /// <summary>
        /// Gets or sets the supply move only.
        /// </summary>
        /// <value>
        /// The supply move only.
        /// </value>
        public string SupplyMoveOnly
        {
            get { return _formattedData[83] as string; }
            set { _formattedData[83] = value; }
        }

        /// <summary>
        /// Gets or sets the low visibility.
        /// </summary>
        /// <value>
        /// The low visibility.
        /// </value>
        public string LowVisibility
        {
            get { return _formattedData[84] as string; }
            set { _formattedData[84] = value; }
        }

        /// <summary>
        /// Gets or sets the naval port.
        /// </summary>
        /// <value>
        /// The naval port.
        /// </value>
        public string NavalPort
        {
            get { return _formattedData[85] as string; }
            set { _formattedData[85] = value; }
        }

        /// <summary>
        /// Gets or sets the base.
        /// </summary>
        /// <value>
        /// The base.
        /// </value>
        public string uBase
        {
            get { return _formattedData[86] as string; }
            set { _formattedData[86] = value; }
        }

        /// <summary>
        /// Gets or sets the industry.
        /// </summary>
        /// <value>
        /// The industry.
        /// </value>
        public string uIndustry
        {
            get { return _formattedData[87] as string; }
            set { _formattedData[87] = value; }
        }

        /// <summary>
        /// Gets or sets the urban.
        /// </summary>
        /// <value>
        /// The urban.
        /// </value>
        public string uUrban
        {
            get { return _formattedData[88] as string; }
            set { _formattedData[88] = value; }
        }

        /// <summary>
        /// Gets or sets the transport.
        /// </summary>
        /// <value>
        /// The transport.
        /// </value>
        public string uTransport
        {
            get { return _formattedData[89] as string; }
            set { _formattedData[89] = value; }
        }

        /// <summary>
        /// Gets or sets the bridging.
        /// </summary>
        /// <value>
        /// The bridging.
        /// </value>
        public string uBridging
        {
            get { return _formattedData[90] as string; }
            set { _formattedData[90] = value; }
        }

        /// <summary>
        /// Gets or sets the rubble.
        /// </summary>
        /// <value>
        /// The rubble.
        /// </value>
        public string uRubble
        {
            get { return _formattedData[91] as string; }
            set { _formattedData[91] = value; }
        }

        /// <summary>
        /// Gets or sets the synth.
        /// </summary>
        /// <value>
        /// The synth.
        /// </value>
        public string uSynth
        {
            get { return _formattedData[92] as string; }
            set { _formattedData[92] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown3.
        /// </summary>
        /// <value>
        /// The unknown3.
        /// </value>
        public string Unknown3
        {
            get { return _formattedData[93] as string; }
            set { _formattedData[93] = value; }
        }

        /// <summary>
        /// Gets or sets the contianer.
        /// </summary>
        /// <value>
        /// The contianer.
        /// </value>
        public string uContainer
        {
            get { return _formattedData[94] as string; }
            set { _formattedData[94] = value; }
        }

        /// <summary>
        /// Gets or sets the one per hex.
        /// </summary>
        /// <value>
        /// The one per hex.
        /// </value>
        public string OnePerHex
        {
            get { return _formattedData[95] as string; }
            set { _formattedData[95] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown4.
        /// </summary>
        /// <value>
        /// The unknown4.
        /// </value>
        public string Unknown4
        {
            get { return _formattedData[96] as string; }
            set { _formattedData[96] = value; }
        }

        /// <summary>
        /// Gets or sets the strat nuke.
        /// </summary>
        /// <value>
        /// The strat nuke.
        /// </value>
        public string StratNuke
        {
            get { return _formattedData[97] as string; }
            set { _formattedData[97] = value; }
        }

        /// <summary>
        /// Gets or sets the tac nuke.
        /// </summary>
        /// <value>
        /// The tac nuke.
        /// </value>
        public string TacNuke
        {
            get { return _formattedData[98] as string; }
            set { _formattedData[98] = value; }
        }

        /// <summary>
        /// Gets or sets the mis launch auth.
        /// </summary>
        /// <value>
        /// The mis launch auth.
        /// </value>
        public string MisLaunchAuth
        {
            get { return _formattedData[99] as string; }
            set { _formattedData[99] = value; }
        }

        /// <summary>
        /// Gets or sets the guided mis.
        /// </summary>
        /// <value>
        /// The guided mis.
        /// </value>
        public string GuidedMis
        {
            get { return _formattedData[100] as string; }
            set { _formattedData[100] = value; }
        }

        /// <summary>
        /// Gets or sets the no build.
        /// </summary>
        /// <value>
        /// The no build.
        /// </value>
        public string NoBuild
        {
            get { return _formattedData[101] as string; }
            set { _formattedData[101] = value; }
        }

        /// <summary>
        /// Gets or sets the definition res.
        /// </summary>
        /// <value>
        /// The definition res.
        /// </value>
        public string DefRes
        {
            get { return _formattedData[102] as string; }
            set { _formattedData[102] = value; }
        }

        /// <summary>
        /// Gets or sets the no research.
        /// </summary>
        /// <value>
        /// The no research.
        /// </value>
        public string NoResearch
        {
            get { return _formattedData[103] as string; }
            set { _formattedData[103] = value; }
        }

        /// <summary>
        /// Gets or sets the uses larger pic size.
        /// </summary>
        /// <value>
        /// The uses larger pic size.
        /// </value>
        public string UsesLargerPicSize
        {
            get { return _formattedData[104] as string; }
            set { _formattedData[104] = value; }
        }

        /// <summary>
        /// Gets or sets the has shadow.
        /// </summary>
        /// <value>
        /// The has shadow.
        /// </value>
        public string HasShadow
        {
            get { return _formattedData[105] as string; }
            set { _formattedData[105] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the launch.
        /// </summary>
        /// <value>
        /// The type of the launch.
        /// </value>
        public string LaunchType
        {
            get { return _formattedData[106] as string; }
            set { _formattedData[106] = value; }
        }

        /// <summary>
        /// Gets or sets the misisle PTS value.
        /// </summary>
        /// <value>
        /// The misisle PTS value.
        /// </value>
        public string MisislePtsValue
        {
            get { return _formattedData[107] as string; }
            set { _formattedData[107] = value; }
        }

        /// <summary>
        /// Gets or sets the nuclear yield.
        /// </summary>
        /// <value>
        /// The nuclear yield.
        /// </value>
        public string NuclearYield
        {
            get { return _formattedData[108] as string; }
            set { _formattedData[108] = value; }
        }

        /// <summary>
        /// Gets or sets the contain X.
        /// </summary>
        /// <value>
        /// The contain X.
        /// </value>
        public string uContainX
        {
            get { return _formattedData[109] as string; }
            set { _formattedData[109] = value; }
        }

        /// <summary>
        /// Gets or sets the specialty.
        /// </summary>
        /// <value>
        /// The specialty.
        /// </value>
        public string uSpecialty
        {
            get { return _formattedData[110] as string; }
            set { _formattedData[110] = value; }
        }

        /// <summary>
        /// Gets or sets the entrench.
        /// </summary>
        /// <value>
        /// The entrench.
        /// </value>
        public string uEntrench
        {
            get { return _formattedData[111] as string; }
            set { _formattedData[111] = value; }
        }

        /// <summary>
        /// Gets or sets the pollution.
        /// </summary>
        /// <value>
        /// The pollution.
        /// </value>
        public string Pollution
        {
            get { return _formattedData[112] as string; }
            set { _formattedData[112] = value; }
        }

        /// <summary>
        /// Gets or sets the production tech.
        /// </summary>
        /// <value>
        /// The production tech.
        /// </value>
        public string uProdTech
        {
            get { return _formattedData[113] as string; }
            set { _formattedData[113] = value; }
        }

        /// <summary>
        /// Gets or sets the build cap.
        /// </summary>
        /// <value>
        /// The build cap.
        /// </value>
        public string uBuildCap
        {
            get { return _formattedData[114] as string; }
            set { _formattedData[114] = value; }
        }

        /// <summary>
        /// Gets or sets the type of the store.
        /// </summary>
        /// <value>
        /// The type of the store.
        /// </value>
        public string uStoreType
        {
            get { return _formattedData[115] as string; }
            set { _formattedData[115] = value; }
        }

        /// <summary>
        /// Gets or sets the store cap.
        /// </summary>
        /// <value>
        /// The store cap.
        /// </value>
        public string uStoreCap
        {
            get { return _formattedData[116] as string; }
            set { _formattedData[116] = value; }
        }

        /// <summary>
        /// Gets or sets the GND move cost.
        /// </summary>
        /// <value>
        /// The GND move cost.
        /// </value>
        public string GndMoveCost
        {
            get { return _formattedData[117] as string; }
            set { _formattedData[117] = value; }
        }

        /// <summary>
        /// Gets or sets the naval move cost.
        /// </summary>
        /// <value>
        /// The naval move cost.
        /// </value>
        public string NavalMoveCost
        {
            get { return _formattedData[118] as string; }
            set { _formattedData[118] = value; }
        }

        /// <summary>
        /// Gets or sets the raw source X.
        /// </summary>
        /// <value>
        /// The raw source X.
        /// </value>
        public string uRawSourceX
        {
            get { return _formattedData[119] as string; }
            set { _formattedData[119] = value; }
        }

        /// <summary>
        /// Gets or sets the hex req1.
        /// </summary>
        /// <value>
        /// The hex req1.
        /// </value>
        public string HexReq1
        {
            get { return _formattedData[120] as string; }
            set { _formattedData[120] = value; }
        }

        /// <summary>
        /// Gets or sets the hex req2.
        /// </summary>
        /// <value>
        /// The hex req2.
        /// </value>
        public string HexReq2
        {
            get { return _formattedData[121] as string; }
            set { _formattedData[121] = value; }
        }

        /// <summary>
        /// Gets or sets the build class mask.
        /// </summary>
        /// <value>
        /// The build class mask.
        /// </value>
        public string uBuildClassMask
        {
            get { return _formattedData[122] as string; }
            set { _formattedData[122] = value; }
        }

        /// <summary>
        /// Gets or sets the fire SNDA.
        /// </summary>
        /// <value>
        /// The fire SNDA.
        /// </value>
        public string FireSNDA
        {
            get { return _formattedData[123] as string; }
            set { _formattedData[123] = value; }
        }

        /// <summary>
        /// Gets or sets the fire SNDB.
        /// </summary>
        /// <value>
        /// The fire SNDB.
        /// </value>
        public string FireSNDB
        {
            get { return _formattedData[124] as string; }
            set { _formattedData[124] = value; }
        }

        /// <summary>
        /// Gets or sets the fire SNDC.
        /// </summary>
        /// <value>
        /// The fire SNDC.
        /// </value>
        public string FireSNDC
        {
            get { return _formattedData[125] as string; }
            set { _formattedData[125] = value; }
        }

        /// <summary>
        /// Gets or sets the death sound.
        /// </summary>
        /// <value>
        /// The death sound.
        /// </value>
        public string DeathSound
        {
            get { return _formattedData[126] as string; }
            set { _formattedData[126] = value; }
        }

        /// <summary>
        /// Gets or sets the move sound.
        /// </summary>
        /// <value>
        /// The move sound.
        /// </value>
        public string MoveSound
        {
            get { return _formattedData[127] as string; }
            set { _formattedData[127] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown5.
        /// </summary>
        /// <value>
        /// The unknown5.
        /// </value>
        public string Unknown5
        {
            get { return _formattedData[128] as string; }
            set { _formattedData[128] = value; }
        }

        /// <summary>
        /// Gets or sets the pic1.
        /// </summary>
        /// <value>
        /// The pic1.
        /// </value>
        public string pic1
        {
            get { return _formattedData[129] as string; }
            set { _formattedData[129] = value; }
        }

        /// <summary>
        /// Gets or sets the pic2.
        /// </summary>
        /// <value>
        /// The pic2.
        /// </value>
        public string pic2
        {
            get { return _formattedData[130] as string; }
            set { _formattedData[130] = value; }
        }

        /// <summary>
        /// Gets or sets the pic3.
        /// </summary>
        /// <value>
        /// The pic3.
        /// </value>
        public string pic3
        {
            get { return _formattedData[131] as string; }
            set { _formattedData[131] = value; }
        }

        /// <summary>
        /// Gets or sets the pic4.
        /// </summary>
        /// <value>
        /// The pic4.
        /// </value>
        public string pic4
        {
            get { return _formattedData[132] as string; }
            set { _formattedData[132] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown6.
        /// </summary>
        /// <value>
        /// The unknown6.
        /// </value>
        public string Unknown6
        {
            get { return _formattedData[133] as string; }
            set { _formattedData[133] = value; }
        }

        /// <summary>
        /// Gets or sets the unknown7.
        /// </summary>
        /// <value>
        /// The unknown7.
        /// </value>
        public string Unknown7
        {
            get { return _formattedData[134] as string; }
            set { _formattedData[134] = value; }
        }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index
        {
            // int.Parse throws if this slot is null or not numeric text, so every item needs its
            // index set before this is read.
            get { return int.Parse(_formattedData[135] as string); }
            set { _formattedData[135] = value.ToString(); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is unit.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is unit; otherwise, <c>false</c>.
        /// </value>
        public bool IsUnit => ClassNum != UnitId.RAWPROD;

        #endregion

        /// <summary>
        ///     Initializes a new instance of the <see cref="UnitItem" /> class.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="unit">if set to <c>true</c> [unit].</param>
        public UnitItem(List<string> data, bool unit = true)
        {
            // An empty class cell becomes the number of Blank so the class can still be parsed.
            if (string.IsNullOrEmpty(data[2]))
                data[2] = ((int) UnitId.Blank).ToString();
            // Raw production lines always get the number of RAWPROD, whatever the file holds in the
            // class cell, so IsUnit is false for them.
            if (!unit)
                data[2] = ((int) UnitId.RAWPROD).ToString();
            // Pads the row to one short of the header width, so the index appended next lands in
            // the last column. For example, with 136 headers the row is padded to 135 cells and
            // the index goes into slot 135. This changes the caller's list in place, so the loaded
            // RawData lines grow as well.
            while (Core.UnitHeader.Count - 1 > data.Count)
                data.Add("");
            // This slot is the primary key column of UnitTable. It holds UnitIndex before the
            // increment below, which writes the same value again.
            data.Add(Core.UnitIndex.ToString());

            if (_formattedData == null)
            {
                _formattedData = data.ToArray<object>();
                // The class slot now holds the class name rather than the number. The ClassNum
                // getter parses strings only, so it is stored as text.
                _formattedData[2] = ClassNum.ToString();
            }

            // Each item takes the next index from the shared counter. Indexes must stay unique
            // because they key the table rows.
            Index = Core.UnitIndex++;

            // The tech requirement cells hold research IDs in the file but are shown as research
            // names. Save maps names back to IDs.
            var tech1 = Core.Research.Find(r => r.ID == TechReq1);
            if (tech1 != null)
            {
                TechReq1 = tech1.Name;
            }
            else
            {
                // An ID with no matching research is registered with itself as its name. It then
                // shows and saves unchanged, and the second cell and later items with that ID
                // resolve to the new entry.
                Core.Research.Add(new ResearchItem(TechReq1, TechReq1));
            }
            var tech2 = Core.Research.Find(r => r.ID == TechReq2);
            if (tech2 != null)
            {
                TechReq2 = tech2.Name;
            }
            else
            {
                Core.Research.Add(new ResearchItem(TechReq2, TechReq2));
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="UnitItem" /> class.
        /// </summary>
        /// <param name="data">The formatted data.</param>
        public UnitItem(object[] data)
        {
            // Wraps the array as given, without copying it and without consuming an index. Save
            // uses this to read table rows.
            FormattedData = data;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitItem"/> class.
        /// </summary>
        /// <param name="unit">if set to <c>true</c> [unit].</param>
        public UnitItem(bool unit = true)
        {
            // Every cell starts as null, so the string properties read null until set.
            _formattedData = new object[Core.UnitHeader.Count];
            Index = Core.UnitIndex++;
            // A raw production item holds RAWPROD in the class slot, the same as the list
            // constructor.
            if (!unit)
                _formattedData[2] = UnitId.RAWPROD.ToString();
        }
    }
}
