using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do zakończenia bieżącego treningu
/// </summary>
public record FinishTraining : ICommand<Result>;
