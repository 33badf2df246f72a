// Services.MODEL (the program's own library): report models (goods summary by day, delivery-plan vehicle sums by area and city).
using System;
using System.Collections.Generic;

namespace Services.MODEL.Reports
{
    /// <summary>
    /// 货量汇总(明细)，V_RptGoodsSummary_Base
    /// </summary>
    public class Mdl_V_RptGoodsSummary_Base : BaseModel
    {
        /// <summary>
        /// Plain data holders for two report outputs: a goods-volume summary and a delivery-plan
        /// vehicle summary. Detail rows of Mdl_V_RptGoodsSummary_Base sit in the
        /// mdl_V_RptGoodsSummary_Base list of a Mdl_V_RptGoodsSummary, which carries the same route
        /// fields plus its own Wbs, Plt, Vol and Wt values. The types hold no logic, so nothing
        /// here keeps those values in step with the list. For vehicles, Mdl_CustPlanVehicleSums
        /// holds twenty decimal values that both the city type and the area type inherit, and the
        /// area type holds its cities in dtlList.
        /// </summary>
        public DateTime _Date { get; set; }
        public string Bussin_Frm { get; set; }
        public string Bussin_To { get; set; }
        public string Frm_City { get; set; }
        public string To_City { get; set; }
        public string Wb { get; set; }
        public string CustName { get; set; }
        public string CurrCity { get; set; }
        /// <summary>
        /// Plt, Vol and Wt are decimal, so sums built from them use exact decimal arithmetic with
        /// no floating-point rounding.
        /// </summary>
        public decimal Plt { get; set; }
        public decimal Vol { get; set; }
        public decimal Wt { get; set; }
    }

    /// <summary>
    /// 货量汇总(按日)，含当日明细
    /// </summary>
    public class Mdl_V_RptGoodsSummary : BaseModel
    {
        public Mdl_V_RptGoodsSummary() { }
        /// <summary>
        /// The given list is stored as is and replaces the default empty list, so later changes to
        /// the caller's list show up here, and passing null leaves the property null.
        /// </summary>
        public Mdl_V_RptGoodsSummary(List<Mdl_V_RptGoodsSummary_Base> list)
        {
            mdl_V_RptGoodsSummary_Base = list;
        }

        public DateTime _Date { get; set; }
        public string Bussin_Frm { get; set; }
        public string Bussin_To { get; set; }
        public string Frm_City { get; set; }
        public string To_City { get; set; }
        public int Wbs { get; set; }
        public decimal Plt { get; set; }
        public decimal Vol { get; set; }
        public decimal Wt { get; set; }
        /// <summary>
        /// Starts as an empty list, so a model made with the parameterless constructor can take Add
        /// calls at once.
        /// </summary>
        public List<Mdl_V_RptGoodsSummary_Base> mdl_V_RptGoodsSummary_Base { get; set; } = new List<Mdl_V_RptGoodsSummary_Base>();
    }

    /// <summary>
    /// 提派计划车辆汇总的各日数值(1-4 为各日，o 为以后)
    /// </summary>
    public class Mdl_CustPlanVehicleSums : BaseModel
    {
        /// <summary>
        /// All twenty values follow one naming pattern: the suffixes 1 to 4 and o as the summary
        /// describes, each with bgsum and arrSum prefixes and T and C letters. All of them default
        /// to 0.
        /// </summary>
        public decimal bgsumT1 { get; set; }
        public decimal bgsumC1 { get; set; }
        public decimal arrSumT1 { get; set; }
        public decimal arrSumC1 { get; set; }
        public decimal bgsumT2 { get; set; }
        public decimal bgsumC2 { get; set; }
        public decimal arrSumT2 { get; set; }
        public decimal arrSumC2 { get; set; }
        public decimal bgsumT3 { get; set; }
        public decimal bgsumC3 { get; set; }
        public decimal arrSumT3 { get; set; }
        public decimal arrSumC3 { get; set; }
        public decimal bgsumT4 { get; set; }
        public decimal bgsumC4 { get; set; }
        public decimal arrSumT4 { get; set; }
        public decimal arrSumC4 { get; set; }
        public decimal bgsumTo { get; set; }
        public decimal bgsumCo { get; set; }
        public decimal arrSumTo { get; set; }
        public decimal arrSumCo { get; set; }
    }

    /// <summary>
    /// 提派计划车辆汇总(城市)
    /// </summary>
    public class Mdl_CustPlanVehicleCity : Mdl_CustPlanVehicleSums
    {
        public string city { get; set; }
    }

    /// <summary>
    /// 提派计划车辆汇总(业务区域)，dtlList 为其下各城市
    /// </summary>
    public class Mdl_CustPlanVehicleSum : Mdl_CustPlanVehicleSums
    {
        /// <summary>
        /// Has no initialiser, so it stays null until it is set.
        /// </summary>
        public string[] dateTile { get; set; }
        public string bussinArea { get; set; }
        /// <summary>
        /// Initialised empty, so an area with no cities yields an empty list rather than null.
        /// </summary>
        public List<Mdl_CustPlanVehicleCity> dtlList { get; set; } = new List<Mdl_CustPlanVehicleCity>();
    }
}
