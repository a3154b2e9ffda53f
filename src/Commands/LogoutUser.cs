using WelreNo.CyleZo.API.DAO.Repositories.Interfaces;
using WelreNo.CyleZo.API.Models;
using WelreNo.CyleZo.API.Utils;
using FluentResults;
using FluentValidation;
using Mediator;
using System.Transactions;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command do wylogowania zalogowanego uzytkownika
/// </summary>
public record LogoutUser : ICommand<Result>;
