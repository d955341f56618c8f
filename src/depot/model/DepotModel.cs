using framework.mvc;

namespace depot.model
{
    /// <summary>
    /// 仓库模块数据服务
    /// </summary>
    public class DepotModel:Model
    {
    }
}
