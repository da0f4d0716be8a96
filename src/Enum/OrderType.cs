namespace Zentabex.Payment.Enum
{
    /// <summary>
    /// Members have no explicit values, so inserting one shifts every later number.
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// 短信订单
        /// </summary>
        SmsOrder,
        /// <summary>
        /// 商品订单
        /// </summary>
        Product,
        /// <summary>
        /// 课程订单
        /// </summary>
        Course,
        /// <summary>
        /// 课程套餐路
        /// </summary>
        CoursePackage,
    }
}
