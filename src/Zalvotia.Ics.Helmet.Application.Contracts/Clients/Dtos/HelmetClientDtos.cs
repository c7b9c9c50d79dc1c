/*
 * Data shapes for clients, client settings and online days: the EntityDto classes double as stored
 * rows, the CreateUpdate classes are write inputs, and the request classes add an optional filter
 * to paging.
 */
namespace Zalvotia.Ics.Helmet.Clients.Dtos;

public class HelmetClientDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public HelmetClientType ClientType { get; set; }
}

public class CreateUpdateHelmetClientDto
{
    public string Name { get; set; }

    public HelmetClientType ClientType { get; set; }
}

public class HelmetClientRequestDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Null leaves the client list unfiltered by type.
    /// </summary>
    public HelmetClientType? ClientType { get; set; }
}

public class HelmetClientSettingDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string Value { get; set; }
}

public class CreateUpdateHelmetClientSettingDto
{
    public string Name { get; set; }

    public string Value { get; set; }
}

public class HelmetClientOnlineDayDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }

    public DateTime Day { get; set; }
}

public class HelmetClientOnlineDayGetListInput : PagedAndSortedResultRequestDto
{
    public Guid? ClientId { get; set; }
}
