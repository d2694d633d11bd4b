using MileNia.Logic.DataAccess.Entities;

/// <summary>
/// Describes a data repository for spooled mail.
/// </summary>
internal interface IMailSpoolRepository
{
    /// <summary>
    /// Each spooled mail entity is saved and deleted whole through these asynchronous calls.
    /// </summary>
    Task SaveAsync(MailSpoolEntity entity);

    Task DeleteAsync(MailSpoolEntity entity);

    /// <summary>
    /// Returns every spooled mail entity as one read-only list.
    /// </summary>
    IReadOnlyList<MailSpoolEntity> All();
}
