/*
 * A positional record that names a request's issuer by a single owner code string.
 */
namespace NetworkResurrector.Agent.PublishedLanguage.Dto;

public record ActionOwner(string OwnerCode);
