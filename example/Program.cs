// A caller's part: builds the CGI query string from pairs of arguments, a parameter
// (its member name or its number) then its value.
var query = new List<string>();
for (var i = 0; i < args.Length; i += 2)
{
	if (Find(args[i]) is not VLCgiParams parameter)
	{
		Console.Error.WriteLine($"not a parameter: {args[i]}");
		return 1;
	}
	if (i + 1 == args.Length)
	{
		Console.Error.WriteLine($"no value for parameter: {args[i]}");
		return 1;
	}
	query.Add($"{parameter}={Uri.EscapeDataString(args[i + 1])}");
}
Console.WriteLine(string.Join("&", query));
return 0;

static VLCgiParams? Find(string arg) =>
	int.TryParse(arg, out var number)
		? Enum.IsDefined((VLCgiParams)number) ? (VLCgiParams)number : null
		: Enum.GetNames<VLCgiParams>().Contains(arg) ? Enum.Parse<VLCgiParams>(arg) : null;
