using System.Collections;
using System.Collections.Generic;
using ReplayParser.DataTypes;


namespace CoH2RA
{
    /// <summary>
    /// Maps replay identifiers to positions in icon lists. Both tables are read-only after type
    /// initialization, so concurrent reads need no locking.
    /// </summary>
    public static class IconIndices
    {
        /// <summary>
        /// Key is the commander identifier from a replay; value is an icon position. Positions are
        /// not contiguous: 13 and 25 to 28 are never produced, and keys run from 0 to 25 plus 1862,
        /// so gaps in either range yield no entry. Indexing this dictionary with an unknown key
        /// throws KeyNotFoundException, so callers should use TryGetValue.
        /// </summary>
        public static readonly Dictionary<uint, int> Commanders = new Dictionary<uint,int>()
        {
            {4u,0},
            {3u,1},
            {6u,2},
            {5u,3},
            {7u,4},
            {10u,5},
            {8u,6},
            {11u,7},
            {12u,8},
            {1862u,9},
            {0u,10},
            {2u,11},
            {9u,12},
            {23u,14},
            {17u,15},
            {16u,16},
            {25u,17},
            {13u,18},
            {14u,19},
            {18u,20},
            {19u,21},
            {20u,22},
            {21u,23},
            {22u,24},
            {15u,29}
        };

    }

    /// <summary>
    /// Maps ability or unit name strings to icon positions through a case-sensitive Hashtable.
    /// </summary>
    public static class IconIndex
    {
        /// <summary>
        /// Returns -1 when the name is absent, so callers must treat a negative result as "no
        /// icon". A null argument makes Hashtable.ContainsKey throw ArgumentNullException.
        /// </summary>
        public static int getIcon(string s)
        {
            int value = -1;

            if (indices.ContainsKey(s))
            {
                // The Hashtable stores boxed ints, so the unbox cast must be to int exactly.
                value = (int)indices[s];
            }
            return value;
        }

        /// <summary>
        /// Two names share position 50 ("m1937_53-k_45mm_at_gun_squad_mp" and "m-42_at_gun"), so
        /// they show the same icon. A duplicate key here would make the static initializer throw
        /// and leave the type unusable.
        /// </summary>
        private static Hashtable indices = new Hashtable(){
        {"1941_tow_german_blitzkrieg",0},
        {"1941_tow_german_infantry",1},
        {"1941_tow_german_mechanized",2},
        {"1941_tow_soviet_combined_arms_army",3},
        {"1941_tow_soviet_reserve_army",4},
        {"1941_tow_soviet_shock_army",5},
        {"anti_infantry_tactics",6},
        {"assault_field_officer",7},
        {"assault_support_doctrine",8},
        {"barracks_mp",9},
        {"battle_phase_2_mp",10},
        {"battle_phase_3_mp",11},
        {"battle_phase_4_mp",12},
        {"bereich_festung_mp",13},
        {"brummbar_squad_mp",14},
        {"cmd_120mm_mortar_crew",15},
        {"cmd_guard_troops",16},
        {"cmd_is2_heavy_tank",17},
        {"cmd_kv-8_unlock_mp",18},
        {"cmd_shock_troops",19},
        {"cmd_t34_85_medium_tank",20},
        {"combat_engineer_squad_mp",21},
        {"conscripts_support_tactics",22},
        {"conscript_assault_package_ingame",23},
        {"conscript_squad_mp",24},
        {"dolch_aktionen_mp",25},
        {"elefant_unlock",26},
        {"engineer_flamethrower_mp",27},
        {"festung_armor_doctrine",28},
        {"festung_support_doctrine",29},
        {"fire_artillery",30},
        {"fortified_armor_doctrine",31},
        {"grenadier_mg42_lmg_mp",32},
        {"grenadier_squad_mp",33},
        {"guards_troops_mp",34},
        {"guard_motor_coordination_tactics",35},
        {"guard_rifle_anti_tank_tactics",36},
        {"hintere_panzerwerk_mp",37},
        {"howitzer_105mm_le_fh18_mp",38},
        {"hq_anti_tank_grenade_mp",39},
        {"hq_healing_aura_mp",40},
        {"hq_molotov_grenade_mp",41},
        {"isu-152_mp",42},
        {"jaeger_armor_doctrine",43},
        {"jaeger_infantry_doctrine",44},
        {"joint_operations_doctrine",45},
        {"katyusha_bm-13n_squad_mp",46},
        {"lightning_war_doctrine",47},
        {"m1910_maxim_heavy_machine_gun_squad_mp",48},
        {"m1937_152mm_ml_20_artillery_mp",49},
        {"m1937_53-k_45mm_at_gun_squad_mp",50},
        {"m-42_at_gun",50},
        {"m1942_zis-3_76mm_at_gun_squad_mp",51},
        {"m3a1_scout_car_squad_mp",52},
        {"m5_halftrack_squad_mp",53},
        {"mechanized_support",54},
        {"mg42_heavy_machine_gun_squad_mp",55},
        {"mortar_halftrack",56},
        {"mortar_team_81mm_mp",57},
        {"motorpool_mp",58},
        {"nkvd_rifle_disruption_tactics",59},
        {"ostruppen",60},
        {"ostwind_squad_mp",61},
        {"pak40_75mm_at_gun_squad_mp",62},
        {"pak43_88mm_at_gun_mp",63},
        {"panther_squad_mp",64},
        {"panzerwerfer_squad_mp",65},
        {"panzer_grenadier_panzershreck_atw_item_mp",66},
        {"panzer_grenadier_squad_mp",67},
        {"panzer_iv_command_squad_mp",68},
        {"panzer_iv_squad_mp",69},
        {"panzer_top_gunner_mp",70},
        {"penal_battalion_mp",71},
        {"pioneer_flamethrower_mp",72},
        {"pioneer_squad_mp",73},
        {"pm-82_41_mortar_squad_mp",74},
        {"schweres_kriegswerk_mp",75},
        {"scoutcar_sdkfz222_mp",76},
        {"sdkfz_251_halftrack_flammpanzerwagen_upgrade_mp",77},
        {"sdkfz_251_halftrack_squad_mp",78},
        {"shock_motor_heavy_tactics",79},
        {"shock_rifle_frontline_tactics",80},
        {"sniper_squad_mp",81},
        {"sniper_team_mp",82},
        {"soviet_officer_squad_mp",83},
        {"soviet_war_machine",84},
        {"spearhead_doctrine",85},
        {"storm_tactics_doctrine",86},
        {"stug_iii_e",87},
        {"stug_iii_squad_mp",88},
        {"stuka_air_recon",89},
        {"su-76m_mp",90},
        {"su-85_mp",91},
        {"supply_truck",92},
        {"t-70m_mp",93},
        {"tank_depot_mp",94},
        {"terror_tactics",95},
        {"tiger_tank",96},
        {"t_34_76_squad_mp",97},
        {"vehicles_optics",98},
        {"weapon_support_center_mp",99}    
        }; 
    }
    
}
