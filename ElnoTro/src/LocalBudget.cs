/*
 * Maps each survey figure onto one numeric budget parameter held by the base entity, looking the
 * parameter up by key on every access rather than keeping a reference. Reads convert the
 * parameter's num1 double to decimal, and writes convert the decimal back to a double in the same
 * field, so the parameter object is the only shared state and no call order is needed. A read
 * whose lookup yields null or whose conversion throws gives 0. A write that cannot find its
 * parameter or throws is discarded with no signal to the caller.
 */
using System;

namespace ElnoTro
{
    /// <summary>
    /// Declares no fields of its own: all twelve properties hand storage to GetParam from
    /// TBBase.EntityBudget, so the values live wherever that base keeps its parameters.
    /// </summary>
    public class LocalBudget : TBBase.EntityBudget
    {
        
        /// <summary>
        /// Backed by the ChannelDigital parameter key, which is not spelled like the property name.
        /// Every value passes through a double, so a round trip keeps about 15 significant digits:
        /// writing 1234567890.123456789 stores a double that reads back as 1234567890.12346.
        /// </summary>
        public decimal SurveyChunnel
        {
            get
            {
                // Any failure here, in the lookup or in the conversion, becomes 0, so a caller
                // cannot tell a real zero from a missing or unreadable parameter.
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_ChannelDigital);
                    if (par == null)
                        return 0;
                    // Convert.ToDecimal on a double throws OverflowException for NaN, infinities
                    // or magnitudes beyond the decimal range of about 7.9e28, and the catch below
                    // maps each of those to 0.
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_ChannelDigital);
                    // When the parameter is absent, the value is dropped and nothing is stored, so
                    // the next read of this property still returns 0.
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Reads and writes the FiberPole parameter with the same rules: 0 when it is missing or
        /// unconvertible, and a write is ignored when it is missing.
        /// </summary>
        public decimal SurveyFiberPole
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_FiberPole);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // Each access repeats the lookup, so a parameter added to the budget after
                    // construction is picked up by the next write.
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_FiberPole);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Backed by the FiberChannel key, which is distinct from the ChannelDigital key behind
        /// SurveyChunnel, so the two figures never overwrite each other.
        /// </summary>
        public decimal SurveyFiberChunnel
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_FiberChannel);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_FiberChannel);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Stores its figure in the Underwater parameter. Values above the decimal range that reach
        /// num1 by other means read back here as 0, not as the large number.
        /// </summary>
        public decimal SurveyUnderwater
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Underwater);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Underwater);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on the SeaFloor parameter, separate from Underwater, and it follows the same
        /// zero-on-failure read and silent-drop write.
        /// </summary>
        public decimal SurveySeaFloor
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_SeaFloor);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_SeaFloor);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on the Microwave1_6_2 parameter; together with SurveyMicrowaveOther it splits
        /// microwave survey cost between two independent stored numbers.
        /// </summary>
        public decimal SurveyMicrowave162
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Microwave1_6_2);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Microwave1_6_2);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Holds the MicrowaveOther figure; setting it has no effect on SurveyMicrowave162, since
        /// each property reaches only its own key.
        /// </summary>
        public decimal SurveyMicrowaveOther
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_MicrowaveOther);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_MicrowaveOther);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on the Satellite1_2 parameter, one of four independent satellite figures in this
        /// class.
        /// </summary>
        public decimal SurveySatellite12
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite1_2);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite1_2);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on Satellite3_4. A decimal written here, such as 0.1, comes back as 0.1 because
        /// the decimal conversion rounds the stored double to 15 significant digits.
        /// </summary>
        public decimal SurveySatellite34
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite3_4);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite3_4);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Reads and writes the Satellite_Single parameter under the same rules as the other
        /// satellite figures.
        /// </summary>
        public decimal SurveySatelliteSingle
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite_Single);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite_Single);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on Satellite_VSAT, and returns 0 whenever that parameter is absent from the
        /// budget.
        /// </summary>
        public decimal SurveySatelliteVSAT
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite_VSAT);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Satellite_VSAT);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on the Mobile parameter; it is kept apart from SurveyMobileCell, so each mobile
        /// figure is set on its own.
        /// </summary>
        public decimal SurveyMobile
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Mobile);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_Mobile);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
        /// <summary>
        /// Keyed on MobileCell, the last figure. Like every setter here, a write to it completes
        /// without an exception even when nothing was stored, so reading the property back is the
        /// only way to confirm the value took effect.
        /// </summary>
        public decimal SurveyMobileCell
        {
            get
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_MobileCell);
                    if (par == null)
                        return 0;
                    return Convert.ToDecimal(par.num1);
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    TBBase.BudgetParam par = GetParam(Parames.p_LocalSurvey_MobileCell);
                    if (par == null)
                        return;
                    par.num1 = Convert.ToDouble(value);
                }
                catch
                { }
            }
        }
    }
}
