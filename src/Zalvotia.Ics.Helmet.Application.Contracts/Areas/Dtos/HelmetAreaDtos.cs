/*
 * Stored area with a name and an ordering Index, and the input shared by create and update.
 */
namespace Zalvotia.Ics.Helmet.Areas.Dtos;

public class HelmetAreaDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public int Index { get; set; }
}

public class CreateUpdateHelmetAreaDto
{
    public string Name { get; set; }

    public int Index { get; set; }
}
