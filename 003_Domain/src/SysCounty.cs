/*
 * County entry with an int ID, a string Code and CityCode, plus Name, TWName and EName.
 */
namespace Domain
{
    public class SysCounty
    {
        public virtual int ID { get; set; }
        public virtual string CityCode { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual string TWName { get; set; }
        public virtual string EName { get; set; }
    }
}
