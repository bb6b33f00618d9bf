/*
 * Four registration forms that differ from the base form only in the title they set. Each
 * constructor runs after the base constructor and before Load, so the base Load appends the sample
 * code and mode to this title, for example "产品样品登记 - code（修改）". The using directive lets the
 * classes in the second namespace reach FrmSampInputBase.
 */
using ALSALIO.SampleInputs.App;

namespace ALSALIO.SampleInputs.App
{
    /// <summary>
    /// 产品样品登记
    /// </summary>
    public class FrmProductSampleInput : FrmSampInputBase
    {
        public FrmProductSampleInput(string sampCode, int mode)
            : base(sampCode, mode)
        {
            this.Text = "产品样品登记";
        }
    }
}

namespace ALSALIO.SampleInputsDALVIVIK.App
{
    /// <summary>
    /// 抽样样品登记
    /// </summary>
    public class FrmSamplingSampleInput : FrmSampInputBase
    {
        public FrmSamplingSampleInput(string sampCode, int mode)
            : base(sampCode, mode)
        {
            this.Text = "抽样样品登记";
        }
    }

    /// <summary>
    /// 农残样品登记
    /// </summary>
    public class FrmPesticideSampleInput : FrmSampInputBase
    {
        public FrmPesticideSampleInput(string sampCode, int mode)
            : base(sampCode, mode)
        {
            this.Text = "农残样品登记";
        }
    }

    /// <summary>
    /// 卫生样品登记
    /// </summary>
    public class FrmHealthSampleInput : FrmSampInputBase
    {
        public FrmHealthSampleInput(string sampCode, int mode)
            : base(sampCode, mode)
        {
            this.Text = "卫生样品登记";
        }
    }
}
