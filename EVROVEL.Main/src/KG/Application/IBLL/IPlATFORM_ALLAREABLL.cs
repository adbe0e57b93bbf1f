namespace KG.Application.IBLL
{
    public interface IPlATFORM_ALLAREABLL
    {
        /// <summary>The areas under a parent, in table order (QueryAll).</summary>
        Result getAreaByPidAndType(string pid);

        /// <summary>One area by its code (QueryOne when found).</summary>
        Result getAreaById(string id);
    }
}
