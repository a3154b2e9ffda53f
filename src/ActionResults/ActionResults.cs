using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.ActionResults;

/// <summary>
/// 501 for an action that is declared but not implemented.
/// </summary>
public class NotImplementedResult : StatusCodeResult
{
    public NotImplementedResult() : base(StatusCodes.Status501NotImplemented)
    {
    }
}

public class ForbiddenObjectResult : ObjectResult
{
    public ForbiddenObjectResult(object? value) : base(value)
    {
        StatusCode = StatusCodes.Status403Forbidden;
    }
}

public class InternalServerErrorObjectResult : ObjectResult
{
    public InternalServerErrorObjectResult(object? value) : base(value)
    {
        StatusCode = StatusCodes.Status500InternalServerError;
    }
}
