/*
 * A positional record with a nullable Delay and a Force flag, shared by three requests.
 */
namespace NetworkResurrector.Agent.PublishedLanguage.Dto;

public record ActionOptions(int? Delay, bool Force);
