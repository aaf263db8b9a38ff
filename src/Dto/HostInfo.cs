/*
 * A positional record wrapping an array of message strings, exposed as Host on every result.
 */
namespace NetworkResurrector.Agent.PublishedLanguage.Dto;

public record HostInfo(string[] Messages);
